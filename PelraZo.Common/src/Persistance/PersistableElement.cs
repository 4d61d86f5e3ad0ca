/*
 * Remembers an element by unique id, numeric id and name so it can be found again in a document.
 * RefreshName and FindAndUpdateType both look the element up by Uid through CollectorUtils and
 * copy the fresh data back, and the second also falls back to a level with the stored name.
 * Equality and hashing use only Uid.
 */
using PelraZo.ElementUtils;
using PelraZo.Utilities.Extensions;
using Autodesk.Revit.DB;

namespace PelraZo.Common.Persistance
{
    public class PersistableElement
    {
        private string _uid;
        private long _id;
        private string _name;

        public PersistableElement ()
        {
        }

        public PersistableElement (Element el)
        {
            // A null element leaves every field at its default: Uid and Name null, Id 0.
            if (el != null)
            {
                Uid = el.UniqueId;
                Id = el.Id.IntOrLong();
                Name = el.Name;
            }
        }

        public string Uid
        {
            get => _uid;
            set => _uid = value;
        }

        public long Id
        {
            get => _id;
            set => _id = value;
        }

        public string Name
        {
            get => _name;
            set => _name = value;
        }

        public void RefreshName (Document doc)
        {
            var level = CollectorUtils.GetElement(doc, Uid);
            // An unknown Uid leaves Name and Id unchanged.
            if (level == null)
            {
                return;
            }
            Name = level.Name;
            Id = level.Id.IntOrLong();
        }

        public bool FindAndUpdateType (Document doc)
        {
            try
            {
                var level = CollectorUtils.GetElement(doc, Uid);
                if (level == null)
                {
                    // The fallback searches Level elements in the levels category by the stored
                    // Name, and on success Uid is replaced with the unique id of the level found.
                    level = CollectorUtils.GetElementByName<Level>(doc, BuiltInCategory.OST_Levels, Name);
                }
                if (level != null)
                {
                    Id = level.Id.IntOrLong();
                    Uid = level.UniqueId;
                    return true;
                }
            }
            catch (System.Exception)
            {
            }

            // Reached when neither lookup finds an element or a lookup throws; the fields then
            // keep their earlier values.
            return false;
        }

        protected bool Equals (PersistableElement other)
        {
            return string.Equals(Uid, other.Uid);
        }

        public override bool Equals (object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((PersistableElement) obj);
        }

        public override int GetHashCode ()
        {
            return Uid != null
                ? Uid.GetHashCode()
                : 0;
        }
    }
}
