using System;

/// <summary>
/// An error message text with the nullable time it was logged.
/// </summary>
public class LogErrorDataOnline
{
    public int LogID { get; set; }
    public string ErrorMessage { get; set; }
    public Nullable<System.DateTime> ERRORDATETIM { get; set; }
}
