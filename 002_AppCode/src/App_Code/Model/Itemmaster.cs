using System;
using System.Collections.Generic;

/// <summary>
/// An item with a name and code, owning ItemDetailLog rows in a set the constructor starts empty.
/// DelFlg is a bool but Isactive is an int.
/// </summary>
public class Itemmaster
{
    public Itemmaster()
    {
        ItemDetailLogs = new HashSet<ItemDetailLog>();
    }

    public int itemmasterID { get; set; }
    public string itemName { get; set; }
    public string itemCode { get; set; }
    public bool DelFlg { get; set; }
    public int Isactive { get; set; }
    public Nullable<int> branchid { get; set; }

    public virtual ICollection<ItemDetailLog> ItemDetailLogs { get; set; }
}
