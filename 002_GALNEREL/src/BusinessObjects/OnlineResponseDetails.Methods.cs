/*
 * Adds helpers that fill and read the two lists of OnlineResponseDetails. Each list is created on
 * its first add, so callers need not check for null.
 */
using System.Collections.Generic;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    public partial class OnlineResponseDetails
    {
        public OnlineObject GetFirstObject()
        {
            // Returns null both when the list was never created and when it is empty.
            if (onlineobject != null && onlineobject.Count > 0)
            {
                return onlineobject[0];
            }

            return null;
        }

        public void AddObject(OnlineObject result)
        {
            if (onlineobject == null)
                onlineobject = new List<OnlineObject>();

            onlineobject.Add(result);
        }

        public void AddParam(OnlineParam result)
        {
            if (parameters == null)
                parameters = new List<OnlineParam>();

            parameters.Add(result);
        }

        public void SetObjects(List<OnlineObject> list)
        {
            // Stores the caller's list itself, so later changes to that list show up here; passing
            // null clears the objects.
            onlineobject = list;
        }
    }
}
