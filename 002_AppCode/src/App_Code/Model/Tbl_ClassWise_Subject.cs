/*
 * Holds one entry per class id, with a string property for each of nine subjects. Adding a subject
 * means adding a property, because the subjects are not separate entries.
 */
using System;



public partial class Tbl_ClassWise_Subject
{
    public int Id { get; set; }
    public string Hindi { get; set; }
    public string English { get; set; }
    public string Mathematics { get; set; }
    public string GK { get; set; }
    public string Drawing { get; set; }
    public string Science { get; set; }
    public string Computer { get; set; }
    public string Sanskrit { get; set; }
    public string SocialStudy { get; set; }
    public Nullable<int> ClassId { get; set; }
}
