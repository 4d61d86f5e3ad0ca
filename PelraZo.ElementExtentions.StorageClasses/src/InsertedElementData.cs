/*
 * Keeps a list of pairs linking a related Revit element to an inserted element; callers add pairs
 * and remove the first pair whose inserted element has a given UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelraZo.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// Builds the pair, stores it through the other overload, and returns it to the caller.
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);

            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is public and can be set to null from outside, so it is recreated before
            // adding.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }

            Items.Add(item);
        }


        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Matches elements by UniqueId, not by object reference.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning right after Remove stops the foreach from continuing over the
                        // changed list, which would throw; only the first match is removed.
                        return;
                    }
                }
            }
        }
    }
}
