/*
 * A data holder for one AppOTP row. The OTP is a nullable int, so a leading zero is lost: 0123 is
 * stored as 123.
 */
using System;

public partial class AppOTP
{
    public int Otpid { get; set; }
    public string OTPMobile { get; set; }
    public Nullable<int> OTP { get; set; }
    public string Status { get; set; }
    public Nullable<System.DateTime> Createddate { get; set; }
    public string OTPStatus { get; set; }
}
