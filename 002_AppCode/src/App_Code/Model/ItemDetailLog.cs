/*
 * A snapshot of an item's purchase and sale units, conversion ratio, group, tax code, rates and
 * stock limits. It is tied to its Itemmaster by ItemmasterID_FK and by reference.
 */
using System;

public class ItemDetailLog
{
    public int ItemdetailID { get; set; }
    public Nullable<int> PurUnitCode { get; set; }
    public Nullable<int> SaleUnitCode { get; set; }
    /// <summary>
    /// ConvRatio, MinStock and MaxStock are double while PurRate and SaleRate are decimal, so
    /// arithmetic that mixes them needs an explicit cast.
    /// </summary>
    public Nullable<double> ConvRatio { get; set; }
    public Nullable<int> ItemGroupCode { get; set; }
    public Nullable<int> ItemTaxCode { get; set; }
    public Nullable<decimal> PurRate { get; set; }
    public Nullable<decimal> SaleRate { get; set; }
    public Nullable<double> MinStock { get; set; }
    public Nullable<double> MaxStock { get; set; }
    public bool DeletedFLg { get; set; }
    public Nullable<System.DateTime> createdate { get; set; }
    public Nullable<int> ItemmasterID_FK { get; set; }
    public string itemremarks { get; set; }

    public virtual Itemmaster Itemmaster { get; set; }
}
