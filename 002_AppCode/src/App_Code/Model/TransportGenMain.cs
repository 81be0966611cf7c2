/*
 * Plain data record for a transport fee header. It holds class, session, student, stoppage, route
 * and vehicle ids, bill text and number, a total amount and its detail lines.
 */
using System;

public class TransportGenMain
{
    /// <summary>
    /// Starts TransportGenDetails as an empty HashSet so a new header can take detail lines at
    /// once.
    /// </summary>
    public TransportGenMain()
    {
        this.TransportGenDetails = new System.Collections.Generic.HashSet<TransportGenDetail>();
    }

    public int TransGenMainIDPk { get; set; }
    public Nullable<int> ClassStrID { get; set; }
    public Nullable<int> FeeAddID { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<int> StudentID { get; set; }
    public Nullable<System.DateTime> Logdate { get; set; }
    /// <summary>
    /// TotfeeAmt is stored, not computed from TransportGenDetails, so it keeps whatever value was
    /// last assigned.
    /// </summary>
    public Nullable<decimal> TotfeeAmt { get; set; }
    public string ClintID { get; set; }
    public string TransGenFeeBill { get; set; }
    public Nullable<int> TransGenFeeBill_ID { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> Stoppageidfk { get; set; }
    public Nullable<int> Routeidfk { get; set; }
    public Nullable<int> Vehicleidfk { get; set; }

    public virtual System.Collections.Generic.ICollection<TransportGenDetail> TransportGenDetails { get; set; }
}
