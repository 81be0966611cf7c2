/*
 * Holds an int key, two nullable int ids, an image path string and a creation date.
 */
using System;

public partial class StudentHWDetail
{
    public int StuHwDetailsId { get; set; }
    public Nullable<int> StuidPk { get; set; }
    public Nullable<int> StuHwIdpk { get; set; }
    public string StuImgPath { get; set; }
    public Nullable<System.DateTime> Createddate { get; set; }
}
