/*
 * Turns data into a flat list of named parameters, each OnlineParam pairing a name with a value.
 * The list can be filled from a database row, from an object's public properties by reflection, or
 * one parameter at a time. The row constructor first scans for a Currency column to pick a
 * culture, then converts every column, in column order, to text or a currency string. The
 * reflection path recurses, so nested objects and collections become nested OnlineObject values.
 * Lookups use exact, case-sensitive names and return the first match.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [Serializable]
    [DataContractAttribute(Namespace = "http://veldetec.bg/OnlineCydeto")]
    public class OnlineObject
    {
        /// <summary>
        /// ConstMarketValue and ConstGainLost are the column names the IDataReader constructor
        /// formats as currency regardless of column type.
        /// </summary>
        public static string ConstPrice = "Price";
        public static string ConstMoney = "Money";
        public static string ConstGainLost = "GainLost";
        public static string ConstMarketValue = "MarketValue";
                
        /// <summary>
        /// Left null by the parameterless constructor and after deserialization when absent. Every
        /// method here calls initParameters first, but outside code reading the field directly may
        /// still see null.
        /// </summary>
        [DataMember]
        public List<OnlineParam> parameters;

        public OnlineObject()
        {

        }

        public OnlineObject(object o)
        {
            AddObj(o);
        }

        public OnlineObject(IDataReader dataReader)
        {
            // bg-BG is the fallback culture; only a Currency column of USD or EUR replaces it.
            CultureInfo formatInfo = new CultureInfo("bg-BG");
            String currency = null;
            for (int i = 0; i < dataReader.FieldCount; i++)
            {

                // The first pass only picks the culture and stops at the first column named
                // Currency, so one culture formats the whole row. For example, Currency "EUR"
                // selects de-DE, and amounts then render in German number style with a euro sign.
                if (dataReader.GetName(i) == "Currency")
                {
                    currency = (string)dataReader.GetValue(i);
                    switch (currency)
                    {
                        case "USD":
                            formatInfo = new CultureInfo("en-US");
                            break;
                        case "EUR":
                            formatInfo = new CultureInfo("de-DE");
                            break;
                        default:
                            break;
                    }

                    break;
                    
                }
            }
            
            // The second pass adds one parameter per column, converting the value by column name
            // first and by column type otherwise.
            for (int i = 0; i < dataReader.FieldCount; i++)
            {
                object objValue = dataReader.GetValue(i);

                string fieldName = dataReader.GetName(i);

                // Code columns are cast to their enum and replaced by the member name, and a code
                // with no named member becomes its number text. Names compare case-sensitively:
                // only OrderTypeId accepts two spellings, so other casings fall through to the
                // type-based branch.
                if (fieldName == "TradeTypeId")
                    objValue = ((TradeType)objValue).ToString();
                else if (fieldName == "OrderTypeId" || fieldName == "OrderTypeID")
                    objValue = ((OrderType)objValue).ToString();
                else if (fieldName == "EmissionTypeID")
                    objValue = ((EmissionType)objValue).ToString();
                else if (fieldName == "OrderStatusId")
                    objValue = ((OrderStatus)objValue).ToString();
                else if (fieldName == "DealStatusId")
                    objValue = ((DealStatus)objValue).ToString();
                else if (fieldName == "OrderOriginType")
                    objValue = ((OrderOriginType)objValue).ToString();
                else if (fieldName == "BSETradeType")
                    objValue = ((ExchangeTradeType)objValue).ToString();
                else if (fieldName == "TradeRestrictionType")
                    objValue = ((TradeRestrictionType)objValue).ToString();
                else if (fieldName == "RegulationStatusId")
                    objValue = ((RegulationStatus)objValue).ToString();
                else if ((fieldName == ConstMarketValue) || (fieldName == ConstGainLost))
                {
                    // Money columns are parsed from their text back to decimal and then formatted
                    // with "C". The parse uses the thread's current culture while the output uses
                    // the row culture. A null column stays DBNull.
                    if(!dataReader.IsDBNull(dataReader.GetOrdinal(fieldName)))
                    {
                        objValue = decimal.Parse(objValue.ToString()).ToString("C", formatInfo);
                    }
                }
                else
                {

                    switch (dataReader.GetFieldType(i).Name)
                    {
                        // Numeric and boolean columns become ToString text, so a null column
                        // becomes DBNull's text instead of staying DBNull.
                        case "Double":
                        case "Boolean":
                        case "Int32":
                        case "Int64":
                            objValue = objValue.ToString();
                            break;
                        case "DateTime":
                            if (!dataReader.IsDBNull(dataReader.GetOrdinal(fieldName)))
                            {
                                // SettlementDate keeps the first 10 characters of the DateTimeFmt
                                // text and other dates the first 19. The format must yield at
                                // least that many characters, or Substring throws.
                                if(fieldName== "SettlementDate")
                                    objValue = ((DateTime)objValue).ToString(OnlineParam.DateTimeFmt).Substring(0, 10);
                                else
                                    objValue = ((DateTime)objValue).ToString(OnlineParam.DateTimeFmt).Substring(0, 19);
                            }
                            break;
                        // Strings pass through untouched, including DBNull values in string
                        // columns.
                        case "String":
                            break;
                        case "Decimal":
                            if (!dataReader.IsDBNull(dataReader.GetOrdinal(fieldName)))
                            {
                                // SinglePrice gets three decimals via C3; for example, 1.23456
                                // under en-US becomes $1.235. Other decimals use the culture's
                                // default currency digits.
                                if (fieldName == "SinglePrice")
                                {
                                    objValue = decimal.Parse(objValue.ToString()).ToString("C3", formatInfo);
                                }
                                else
                                {
                                    objValue = decimal.Parse(objValue.ToString()).ToString("C", formatInfo);

                                }
                            }
                            break;
                        // Any other column type, such as Guid, falls back to its ToString text.
                        default:
                            objValue = objValue.ToString();
                            break;
                    }


                }
                this.Add(new OnlineParam(fieldName, objValue));
            }
        }

        public OnlineObject(OnlineParam op)
        {
            this.Add(op);
        }

        private void initParameters()
        {
            if (parameters == null) parameters = new List<OnlineParam>();
        }

        /// <summary>
        /// Linear scan returning the first exact name match, or null when there is none. Because
        /// AddParam can create duplicates, later parameters with the same name are never returned
        /// here.
        /// </summary>
        public string GetParam(string n)
        {
            this.initParameters();
            foreach (OnlineParam o in parameters)
            {
                if (o.name == n) return o.value;
            }
            return null;
        }

        /// <summary>
        /// Always appends, even if the name already exists.
        /// </summary>
        public void AddParam(string n, object o)
        {
            this.initParameters();
            this.Add(new OnlineParam(n, o));
        }

        /// <summary>
        /// Updates the first parameter named n in place through setValue, or appends a new one when
        /// none exists.
        /// </summary>
        public void AddOrUpdateParam(string n, object o)
        {
            this.initParameters();
            OnlineParam _op = null;
            if(parameters.Count>0)
                _op = parameters.Find(delegate(OnlineParam op) { return op.name == n; });
            if (_op == null)
                this.Add(new OnlineParam(n, o));
            else _op.setValue(o);
        }

        public void Add(OnlineParam op)
        {
            this.initParameters();
            parameters.Add(op);
        }
        
        /// <summary>
        /// Each public property goes through GetValue. A List&lt;OnlineObject&gt; result uses the
        /// list overload of OnlineParam, and anything else is stored as a value. GetProperties
        /// returns properties in no guaranteed order, so parameter order can differ from
        /// declaration order.
        /// </summary>
        public void AddObj(Object o)
        {
            Type objectType = o.GetType();
            PropertyInfo[] propertyInfo = objectType.GetProperties();
            foreach (PropertyInfo pi in propertyInfo)
            {
                object value = GetValue(o, pi);
                List<OnlineObject> list = value as List<OnlineObject>;
                Add(list != null ? new OnlineParam(pi.Name, list) : new OnlineParam(pi.Name, value));
            }
        }

        /// <summary>
        /// Maps one property to a value: dates to truncated DateTimeFmt text, the listed simple
        /// types and any Nullable&lt;T&gt; to ToString text, collections to a list of OnlineObject,
        /// and everything else to a nested OnlineObject. Any exception, including ToString on a
        /// null value, is caught and yields null.
        /// </summary>
        public static object GetValue(Object o, PropertyInfo pi)
        {
            string sVal = null;
            try
            {
                string type = pi.PropertyType.Name;
                switch (type)
                {
                    case "DateTime":
                        sVal = ((DateTime)pi.GetValue(o, null)).ToString(OnlineParam.DateTimeFmt).Substring(0, 19);
                        break;
                    case "Nullable`1": //int?
                    case "String":
                    case "Double":
                    case "Decimal":
                    case "Boolean":
                    case "Int32":
                    case "Int64":
                        sVal = pi.GetValue(o, null).ToString();
                        break;
                    default:
                        // Generic lists match by the List prefix of their type name and arrays by
                        // the [] suffix. Other collections, such as Dictionary`2, fall to the
                        // nested-object branch.
                        if (type.IndexOf("List") == 0 || type.IndexOf("[]") > -1)
                        {
                            IEnumerable values = (IEnumerable)pi.GetValue(o, null);
                            List<OnlineObject> objects = new List<OnlineObject>();
                            foreach (Object oo in values)
                            {
                                objects.Add(new OnlineObject(oo));
                            }
                            return objects;
                        }
                        else
                        {
                            return new OnlineObject(pi.GetValue(o, null));
                        }
                }
            }
            catch (Exception)
            {

            }
            return sVal;
        }

        /// <summary>
        /// A parameter that exists but holds null also yields defaultValue.
        /// </summary>
        public string GetParam(string name, string defaultValue)
        {
            string retVal = GetParam(name);
            if (retVal == null) retVal = defaultValue;
            return retVal;
        }
        
        /// <summary>
        /// Treats the named parameter as a container. If absent, it is created empty with
        /// OnlineParam(name). op is then added under it, and the container is returned.
        /// </summary>
        public OnlineParam AddOrUpdateParam(string name, OnlineParam op)
        {
            this.initParameters();
            OnlineParam onp_ = FindParam(name);
            if (onp_ == null)
            {
                onp_ = new OnlineParam(name);
                this.Add(onp_);
            }
            onp_.Add(op);
            return onp_;
        }

        /// <summary>
        /// Same as above, then overwrites the container's own value, so the container carries both
        /// a value and child parameters.
        /// </summary>
        public void AddOrUpdateParam(string name, string value, OnlineParam op)
        {
            this.initParameters();
            OnlineParam onp_ = AddOrUpdateParam(name, op);
            onp_.setValue(value);
        }

        private OnlineParam FindParam(string name)
        {
            OnlineParam onp_ = null;
            this.initParameters();
            if (parameters.Count > 0)
                onp_ = parameters.Find(delegate(OnlineParam op) { return op.name == name; });
            return onp_;
        }

        /// <summary>
        /// Left-pads data with spaces to length, then replaces every space, including any already
        /// inside data, with &amp;nbsp; for HTML. Example: "12" with length 5 becomes three
        /// &amp;nbsp; entities followed by 12. Data at least length long is returned unchanged,
        /// spaces kept.
        /// </summary>
        public static string SetFieldLength(string data, int length)
        {
            if (data.Length < length)
            {
                string str = new string(' ', length) + data;
                // Keeping only the last length characters leaves exactly length minus data.Length
                // spaces in front.
                str = str.Substring(str.Length - length);
                str = str.Replace(" ", "&nbsp;");
                return str;
            }
            else
                return data;
        }

        
    } // OnlineObject
}
