/*
 * Holds one staff entry: an int key, a name string, nullable ints for status, creator, updater,
 * teaching flag, session and branch, and nullable create and update dates. There is no logic.
 */
using System;

public partial class School_Staff
{
    public int Staff_PKId { get; set; }
    public string Staff_Name { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<System.DateTime> Createddate { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }
    public Nullable<int> Createdby { get; set; }
    public Nullable<int> Updateby { get; set; }
    public Nullable<int> TeachingStaff { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<int> BranchID { get; set; }
}
