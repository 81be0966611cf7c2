/*
 * Links a StudentId_FK to a CardSerialNo, with a string ClientID_FK, a ClassStrucId_FK and an int
 * DeviceIPOrName.
 */
using System;

public partial class RegisterAttendenceCard
{
    public int RegAttCardId_PK { get; set; }
    public Nullable<int> StudentId_FK { get; set; }
    public string CardSerialNo { get; set; }
    public string ClientID_FK { get; set; }
    public Nullable<int> ClassStrucId_FK { get; set; }
    public Nullable<int> DeviceIPOrName { get; set; }
}
