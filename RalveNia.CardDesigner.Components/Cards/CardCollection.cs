/*
 * Plain list type for holding several Card objects.
 */
using System.Collections.Generic;

namespace RalveNia.CardDesigner.Components.Cards
{
    public class CardCollection : List<Card>
    {
    }
}
