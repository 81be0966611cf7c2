/*
 * A data holder for one City row, with a nullable StateID and a virtual State reference.
 */
using System;

public partial class City
{
    public int CityID { get; set; }
    public string CityName { get; set; }
    public Nullable<int> StateID { get; set; }

    public virtual State State { get; set; }
}
