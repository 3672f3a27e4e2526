/*
 * Keeps a list of pairs linking an inserted Revit element to a related element; pairs are added
 * directly or built from two elements, and removed by matching the inserted element's UniqueId.
 */
using System.Collections.Generic;


namespace TortaNex.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Autodesk.Revit.DB.Element RelatedElement, Autodesk.Revit.DB.Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that may have been set to null, so the list is recreated
            // before adding.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Autodesk.Revit.DB.Element Inserted)
        {
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning right after Remove ends the foreach, which would throw if it
                        // kept enumerating the changed list; only the first match is removed.
                        return;
                    }
                }
            }
        }
    }
}
