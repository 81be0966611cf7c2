/*
 * Plain record pairing a transaction type name with a visibility flag and a nature code.
 */
using System.Web.UI;
using System.Data.SqlClient;

public class TransactionType
{
    public int TransactionTypeID { get; set; }
    public string Trantype { get; set; }
    public bool ISshow { get; set; }
    public int TranNature { get; set; }
}
