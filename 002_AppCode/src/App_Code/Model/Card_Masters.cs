/*
 * A data holder for one Card_Masters row: the card number, barcode and device fields, registration
 * and expiry dates, fee strings and branch and house ids. It connects to CardTypeMaster through a
 * reference, and to CardAlloatment and Staff_Allotment_Card rows through two collections.
 */
using System;
using System.Collections.Generic;

public partial class Card_Masters
{
    public Card_Masters()
    {
        // Both collections start empty here, so adding an allotment never meets a null collection.
        this.CardAlloatments = new HashSet<CardAlloatment>();
        this.Staff_Allotment_Card = new HashSet<Staff_Allotment_Card>();
    }

    public int CardId { get; set; }
    public string CardNum { get; set; }
    public string barcode { get; set; }
    public Nullable<System.DateTime> dateofregister { get; set; }
    public Nullable<System.DateTime> dateofexpiry { get; set; }
    public Nullable<int> cardtypeId { get; set; }
    /// <summary>
    /// isactive is a non-nullable int, so it defaults to 0 and never holds null.
    /// </summary>
    public int isactive { get; set; }
    public string SMARTCARDID { get; set; }
    public Nullable<int> CardAutoGen { get; set; }
    public Nullable<int> CardNumTemp_No { get; set; }
    public string CardNumTemp_Var { get; set; }
    public string DeviceIp { get; set; }
    public string DeviceName { get; set; }
    public string UHFCardNO { get; set; }
    public Nullable<int> FlgEmpOrStud { get; set; }
    public Nullable<int> Branchidfk { get; set; }
    public string SecurtyFee { get; set; }
    /// <summary>
    /// CardFee and SecurtyFee are strings, so they need parsing before they can be summed.
    /// </summary>
    public string CardFee { get; set; }
    public Nullable<int> HouseID { get; set; }

    /// <summary>
    /// This is the card end of CardTypeMaster.Card_Masters.
    /// </summary>
    public virtual CardTypeMaster CardTypeMaster { get; set; }
    public virtual ICollection<CardAlloatment> CardAlloatments { get; set; }
    public virtual ICollection<Staff_Allotment_Card> Staff_Allotment_Card { get; set; }
}
