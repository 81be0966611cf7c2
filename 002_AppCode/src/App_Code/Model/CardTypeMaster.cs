/*
 * A data holder for one CardTypeMaster row together with the cards that use that type.
 */
using System;
using System.Collections.Generic;

public partial class CardTypeMaster
{
    public CardTypeMaster()
    {
        // The collection starts as an empty HashSet, so cards can be added without a null check.
        this.Card_Masters = new HashSet<Card_Masters>();
    }

    public int CardTypeId { get; set; }
    public string CardName { get; set; }
    public bool Isdelete { get; set; }
    public Nullable<int> AutoGenNo { get; set; }

    public virtual ICollection<Card_Masters> Card_Masters { get; set; }
}
