using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a request to the online service.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/OnlineCydeto")]
    public class OnlineRequestDetails
    {
        /// <summary>
        /// methodendpoint where to make the call to
        /// </summary>
        [DataMember()]
        public string onlineMethod { get; set; }

        /// <summary>
        /// user authentication session Id
        /// </summary>
        [DataMember()]
        public string onlineSessionId { get; set; }

        /// <summary>
        /// params to be passed
        /// </summary>
        [DataMember()]
        public OnlineParam[] onlineParam { get; set; }

        /// <summary>
        /// Stores the service parameters in a hash container
        /// </summary>
        private Dictionary<string, string> parameters = new Dictionary<string, string>();

        /// <param name="context">runtimeInfo</param>
        [OnSerializing()]
        private void OnSerializing(StreamingContext context)
        {
        }

        /// <summary>
        /// Fills the hash store with parameters after deserialization has been done.
        /// </summary>
        [OnDeserialized()]
        private void OnDeserialized(StreamingContext context)
        {
            // With no onlineParam in the message, the dictionary stays empty and every lookup
            // falls back to the default or throws.
            if (onlineParam != null)
            {
                foreach (OnlineParam param in onlineParam)
                {
                    // Duplicate names collapse to one entry, and the later value wins. A null name
                    // throws from the dictionary indexer.
                    this.AddParam(param.name, param.value);
                }
            }
        }
	
        /// <summary>
        /// This method initializes the parameter dictionary by filling the parameters from the <see cref="onlineParam"/> field.
        /// </summary>
        private void initDictionary()
        {
            // When the data contract serializer creates the object, no constructor or field
            // initializer runs, so parameters starts null here.
            if (parameters == null)
            {
                parameters = new Dictionary<string, string>();
            }
            if (onlineParam != null)
            {
                foreach (OnlineParam param in onlineParam)
                {
                    this.AddParam(param.name, param.value);
                }
            }
        }

        public void AddParam(string name, string value)
        {
            if (parameters == null)
            {
                // initDictionary calls back into AddParam only after parameters is set, so this
                // does not recurse. The stored params are loaded first, so this value overwrites
                // one with the same name.
                initDictionary();
            }
            parameters[name] = value;
        }
	
        public string GetParam(string name, string defaultVal)
        {
            // Builds the dictionary from onlineParam on first use if it has not been built yet.
            if (parameters == null) initDictionary();

            if (parameters.ContainsKey(name))
            {
                return parameters[name];
            }
            else
            {
                return defaultVal;
            }
        }

        public string GetParam(string name)
        {
            if (parameters == null) initDictionary();

            if (parameters.ContainsKey(name))
            {
                return parameters[name];
            }
            else
            {
                // A missing name throws. Use the overload with a default for optional params.
                throw new Exception("There is not param " + name);
            }
        }

        public string GetMethod()
        {
            return this.onlineMethod;
        }

        public string GetSessionId()
        {
            return this.onlineSessionId;
        }
    }
}
