/*
 * A record with an int key, a name, a non-nullable CountryIDFK that defaults to 0, a Country
 * reference not kept in step with that key, and a Cities set that the constructor starts empty.
 */
using System.Collections.Generic;

public partial class State
{
    public State()
    {
        this.Cities = new HashSet<City>();
    }

    public int StateID { get; set; }
    public string StateName { get; set; }
    public int CountryIDFK { get; set; }

    public virtual ICollection<City> Cities { get; set; }
    public virtual Country Country { get; set; }
}
