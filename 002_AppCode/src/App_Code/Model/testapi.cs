/*
 * Plain record of an id, name, email and passcode text, with optional Logby and Logdate values.
 */
using System;

public class testapi
{
    public int ID { get; set; }
    public string Name { get; set; }
    public string Email { get; set; }
    public string Passcode { get; set; }
    public Nullable<int> Logby { get; set; }
    public Nullable<System.DateTime> Logdate { get; set; }
}
