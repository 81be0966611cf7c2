/*
 * A fee term within a session and branch, with a name, status, serial number, month count, and
 * reminder and due dates. Its months are listed as FeeTermSchedule_Detail rows in a set the
 * constructor starts empty.
 */
using System;
using System.Collections.Generic;

public class FeeTermSchedule
{
    public FeeTermSchedule()
    {
        this.FeeTermSchedule_Detail = new HashSet<FeeTermSchedule_Detail>();
    }

    public int FeeReceiptTermID { get; set; }
    public string FeeTermName { get; set; }
    public Nullable<int> status { get; set; }
    /// <summary>
    /// NoofMonth is stored on its own; this class does not compare it with the number of
    /// FeeTermSchedule_Detail rows.
    /// </summary>
    public Nullable<int> NoofMonth { get; set; }
    public Nullable<int> Sno { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<System.DateTime> FeeCreateReminderDate { get; set; }
    public Nullable<System.DateTime> FeeDueDate { get; set; }
    public Nullable<int> userid { get; set; }
    public Nullable<int> BranchID { get; set; }

    public virtual ICollection<FeeTermSchedule_Detail> FeeTermSchedule_Detail { get; set; }
}
