/*
 * Holds card details: an int key, a nullable int number, registration and expiry dates, nullable
 * int flags, and several text identifiers.
 */
using System;

public partial class SmartCardMaster
{
    public int CardId_PK { get; set; }
    /// <summary>
    /// CardNumber is int?, while SmartCardSNO and UHFCardNo are strings. Nothing here links or
    /// validates the three values.
    /// </summary>
    public Nullable<int> CardNumber { get; set; }
    public Nullable<System.DateTime> DateofReg { get; set; }
    public Nullable<System.DateTime> dateofexpiry { get; set; }
    public Nullable<int> CardTypeId_FK { get; set; }
    public Nullable<int> Isactive { get; set; }
    public Nullable<int> IsBlocked { get; set; }
    public string SmartCardSNO { get; set; }
    public string ClientId_FK { get; set; }
    public Nullable<int> StudentId_FK { get; set; }
    public string UHFCardNo { get; set; }
}
