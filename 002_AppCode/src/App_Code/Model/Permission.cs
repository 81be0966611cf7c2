/*
 * One permission row for a uid and sublnkID, with nullable bool flgview, flgadd, flgdel, flgedit
 * and flgeditpre, and an int isdeleted.
 */
using System;

public partial class Permission
{
    public int PermissionID { get; set; }
    public Nullable<int> sublnkID { get; set; }
    /// <summary>
    /// Null is a third state beside true and false, so every check must decide how to treat it.
    /// </summary>
    public Nullable<bool> flgview { get; set; }
    public Nullable<bool> flgadd { get; set; }
    public Nullable<bool> flgdel { get; set; }
    public Nullable<bool> flgedit { get; set; }
    public Nullable<bool> flgeditpre { get; set; }
    public Nullable<int> uid { get; set; }
    public Nullable<int> isdeleted { get; set; }
}
