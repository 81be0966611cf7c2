/*
 * Records one student's class and session assignment with creation and update stamps. Its
 * StudentMaster reference and Student_ID are separate properties, and nothing in this class keeps
 * the two in step.
 */
using System;


public partial class StudentMaster_Promotion
{
    public int Stud_Pro_ID { get; set; }
    public Nullable<int> Session_Id_FK { get; set; }
    public Nullable<int> Student_ID { get; set; }
    public string Stud_Scholar_ID { get; set; }
    public Nullable<int> Discount_ID { get; set; }
    public Nullable<int> ClassStrucID { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> UpdatedDate { get; set; }

    public virtual StudentMaster StudentMaster { get; set; }
}
