/*
 * Holds grid summaries in a list and finds one by column name, ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;

public class GridViewSummaryList : List<GridViewSummary>
{
    public GridViewSummary this[string name]
    {
        get
        {
            return FindSummaryByColumn(name);
        }
    }

    public GridViewSummary FindSummaryByColumn(string columnName)
    {
        foreach (GridViewSummary item in this)
        {
            // The first match in list order wins, so a later summary with the same column name is
            // never returned.
            if (item.Column.ToLower() == columnName.ToLower())
                return item;
        }
        // Lookups by name, including through the string indexer, return null when no column
        // matches.
        return null;
    }
}
