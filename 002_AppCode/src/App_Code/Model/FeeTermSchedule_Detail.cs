/*
 * Links one MonthID to a FeeTermSchedule through FeeTermFK and the FeeTermSchedule reference.
 */
using System;

public class FeeTermSchedule_Detail
{
    public int FeeTermSchDetailID { get; set; }
    public Nullable<int> MonthID { get; set; }
    public Nullable<int> FeeTermFK { get; set; }

    public virtual FeeTermSchedule FeeTermSchedule { get; set; }
}
