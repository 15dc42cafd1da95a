/*
 * Builds a named node for a serialized tree, where each node has a name and either a text value or
 * child lists of objects and nested parameters. Values given to the constructors or SetParam go
 * through setValue, which turns them into text or, for OnlineObject and OnlineParam arguments,
 * into children. SetParam and Add(OnlineParam) update a child with the same name instead of adding
 * a second one. The child lists stay null until a method first needs them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Параметър в обекта: атрибут или дъщерен обект.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://veldetec.bg/OnlineCydeto")]
    public class OnlineParam
    {
        /// <summary>
        /// setValue uses this format for DateTime values; "u" text ends in "Z", which setValue
        /// drops by keeping only 19 characters.
        /// </summary>
        public static string DateTimeFmt = "u";

        [DataMember]
        public string name { get; set; }
        [DataMember]
        public string value { get; set; }
        [DataMember]
        public List<OnlineObject> objects;
        [DataMember]
        public List<OnlineParam> parameters;

        public OnlineParam(string name)
        {
            this.name = name;
        }
        public OnlineParam(string name, object value)
        {
            this.name = name;
            setValue(value);
        }
        /// <summary>
        /// On a new instance objects is still null, so the given list itself becomes the child
        /// list, and later Add(OnlineObject) calls append to the caller's list.
        /// </summary>
        public OnlineParam(string n, List<OnlineObject> lo)
        {
        	    // force this construcotr to become array "objects"
        	    name = n;
        	    if (objects == null)
        	        objects = lo;
        	    else
        	        objects.AddRange(lo);
        }
        private void initParameters()
        {
            if (parameters == null)
                parameters = new List<OnlineParam>();
        }
        private void initObjects()
        {
            if (objects == null)
                objects = new List<OnlineObject>();
        }

        public void SetParam(string name, object value)
        {
            Add(new OnlineParam(name, value));
        }

        /// <summary>
        /// Creates the parameters list if needed, which lets Add append right after calling it;
        /// returns the first child whose name matches, or null.
        /// </summary>
        private OnlineParam FindParam(string name)
        {
            OnlineParam param = null;
            initParameters();
            if (parameters.Count > 0)
                param = parameters.Find(delegate(OnlineParam _op) { return _op.name == name; });
            return param;
        }
        public void Add(List<OnlineParam> ops)
        {
            foreach (OnlineParam op in ops)
                Add(op);
        }
        /// <summary>
        /// If a child with the same name exists, it is updated in place from op, so references to
        /// it stay valid; otherwise op is appended. A null op is looked up under this node's own
        /// name.
        /// </summary>
        public void Add(OnlineParam op)
        {
            OnlineParam param = FindParam(op == null ? name : op.name);
            if (param == null)
            {
                parameters.Add(op);
            }
            else
            {
                param.value = op.value;
                param.objects = op.objects;
                param.parameters = op.parameters;
            }
        }

        /// <summary>
        /// A null object is ignored, but the list is still created.
        /// </summary>
        public void Add(OnlineObject oo)
        {
            initObjects();
            if (oo != null)
                objects.Add(oo);
        }

        public void Add(List<OnlineObject> lo)
        {
            initObjects();
            objects.AddRange(lo);
        }

        /// <summary>
        /// Chooses by runtime type name: DateTime becomes "u" text cut to 19 characters;
        /// OnlineObject and OnlineParam are added as children and leave value unchanged; every
        /// other type, listed or not, is stored through ToString.
        /// </summary>
        internal void setValue(object o)
        {
            if (o == null)
                value = null;
            else
                switch (o.GetType().Name)
                {
                    case ("DateTime"):
                        value = ((System.DateTime)o).ToString(DateTimeFmt).Substring(0, 19);
                        break;
                    case ("OnlineObject"):
                        Add((OnlineObject)o);
                        break;
                    case ("OnlineParam"):
                        Add((OnlineParam)o);
                        break;
                    case ("String"):
                    case ("Double"):
                    case ("Decimal"):
                    case ("Boolean"):
                    case ("Int32"):
                    case ("Int64"):
                        value = o.ToString();
                        break;
                    default:
                        value = o.ToString();
                        break;
                }
        }
    }
}
