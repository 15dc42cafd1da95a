/*
 * Converts the application's business objects to and from XML. Four BroadcastSerialize overloads
 * wrap a recognised object in a GALNERELWebBridge envelope, record its kind in ObjectType,
 * optionally attach a subscriber list and an action type, and write tab-indented XML that
 * BroadcastDeserialize turns back into an envelope. The other methods serialize any type with
 * XmlSerializer or DataContractSerializer to strings or files, and load XML into XDocument. Both
 * XmlDeserialize overloads and DataContractlDeserialize return null when reading fails, while the
 * remaining methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.Serialization;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.BusinessObjects.GALNERELWeb;
using Veldetec.GALNEREL.Common.XETRAObjects;


namespace Veldetec.GALNEREL.Common.Utils
{
    /// <summary>
    /// All members are static and the class holds no fields, so calls share no state; each call
    /// creates its own serializer, writer or reader.
    /// </summary>
    public class GALNERELWebSerializer
    {
        /// <summary>
        /// Wraps obj in a new GALNERELWebBridge: the first type test that matches sets ObjectType
        /// and fills the single payload property for that kind, leaving the others unset. A null or
        /// unrecognised object returns an empty string, so callers cannot tell those two cases
        /// apart from the result. Subscribers and ActionType are never set by this overload.
        /// </summary>
        public static string BroadcastSerialize(object obj)
        {
            GALNERELWebBridge galnerelWebBridge = null;
            try
            {
                // Null is handled like an unsupported type, returning an empty string rather than
                // throwing.
                if (obj == null)
                    return string.Empty;
                galnerelWebBridge = new GALNERELWebBridge();
                // Tests run in order and the first match wins; adding a payload kind means adding
                // a branch to each of the four overloads, which repeat this chain separately.
                if (obj is GALNERELWebMessage)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Message;
                    galnerelWebBridge.Message = obj as GALNERELWebMessage;
                }
                else if (obj is DealDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Deal;
                    galnerelWebBridge.Deal = obj as DealDetails;
                }
                else if (obj is List<DealDetails>)
                {
                    // This branch is taken only for an exact List<DealDetails>: List<T> is
                    // invariant, so a list of a derived type, an array or any other collection
                    // matches no list branch and falls through to the empty result.
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Deals;
                    galnerelWebBridge.Deals = obj as List<DealDetails>;
                }
                else if (obj is List<EmissionFinancialDataChartDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.EmissionFinancialDataCharts;
                    galnerelWebBridge.EmissionFinancialDataCharts = obj as List<EmissionFinancialDataChartDetails>;
                }
                else if (obj is List<IndicesValueHistoryDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.IndiceValues;
                    galnerelWebBridge.IndiceValues = obj as List<IndicesValueHistoryDetails>;
                }
                else if (obj is EmissionTradePhaseHistoryDetails)
                {
                    // Single-object and list forms of the same class have separate ObjectType
                    // values, so the receiver can tell one InsideMarket from a list of them.
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.InsideMarket;
                    galnerelWebBridge.InsideMarket = obj as EmissionTradePhaseHistoryDetails;
                }
                else if (obj is List<EmissionTradePhaseHistoryDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.InsideMarkets;
                    galnerelWebBridge.InsideMarkets = obj as List<EmissionTradePhaseHistoryDetails>;
                }
                else if (obj is MarketWatcherDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.MarketWatcher;
                    galnerelWebBridge.MarketWatcher = obj as MarketWatcherDetails;
                }
                else if (obj is List<MarketWatcherDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.MarketWatchers;
                    galnerelWebBridge.MarketWatchers = obj as List<MarketWatcherDetails>;
                }
                else if (obj is OrderDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Order;
                    galnerelWebBridge.Order = obj as OrderDetails;
                }
                else if (obj is List<OrderDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Orders;
                    galnerelWebBridge.Orders = obj as List<OrderDetails>;
                }
                else if (obj is PortfolioDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Portfolio;
                    galnerelWebBridge.Portfolio = obj as PortfolioDetails;
                }
                else if (obj is StateChangeInformation)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.StateChangeInfo;
                    galnerelWebBridge.StateChangeInfo = obj as StateChangeInformation;
                }
                else if (obj is EmissionTradeHistoryDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Trade;
                    galnerelWebBridge.Trade = obj as EmissionTradeHistoryDetails;
                }
                else if (obj is List<EmissionTradeHistoryDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Trades;
                    galnerelWebBridge.Trades = obj as List<EmissionTradeHistoryDetails>;
                }
                else if (obj is UserFinancialDataDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.UserFinancialData;
                    galnerelWebBridge.UserFinData = obj as UserFinancialDataDetails;
                }
                else
                    return string.Empty;
                // Reached only with a recognised payload. The buffer starts at 1024 characters and
                // grows as the XML requires; output is indented with tabs.
                StringBuilder stringBuilder = new StringBuilder(1024);
                XmlWriterSettings settings = new XmlWriterSettings()
                {
                    Encoding = Encoding.UTF8,
                    Indent = true,
                    IndentChars = "\t"
                };
                XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, settings);
                // The envelope, not obj itself, is serialized, so the XML root is the bridge and
                // ObjectType is written next to the payload for BroadcastDeserialize to read back.
                new XmlSerializer(typeof(GALNERELWebBridge)).Serialize(xmlWriter, galnerelWebBridge);
                // Close flushes the writer; reading the StringBuilder before this could return
                // incomplete XML.
                xmlWriter.Close();
                return stringBuilder.ToString();
            }
            catch (Exception ex)
            {
                // Failures, such as a payload member XmlSerializer cannot handle, go to the caller
                // here instead of yielding an empty string.
                throw ex;
            }
        }

        /// <summary>
        /// Same dispatch and output as the single-argument overload, plus the subscriber list
        /// carried in the envelope; ActionType is still never set.
        /// </summary>
        public static string BroadcastSerialize(object obj, List<UserDetails> subscribers)
        {
            GALNERELWebBridge galnerelWebBridge = null;
            try
            {
                if (obj == null)
                    return string.Empty;
                galnerelWebBridge = new GALNERELWebBridge();
                // Set before the type tests, so the list goes with whichever payload follows; if
                // obj turns out unrecognised, the envelope is dropped and nothing is written.
                galnerelWebBridge.Subscribers = subscribers;
                if (obj is GALNERELWebMessage)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Message;
                    galnerelWebBridge.Message = obj as GALNERELWebMessage;
                }
                else if (obj is DealDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Deal;
                    galnerelWebBridge.Deal = obj as DealDetails;
                }
                else if (obj is List<DealDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Deals;
                    galnerelWebBridge.Deals = obj as List<DealDetails>;
                }
                else if (obj is List<EmissionFinancialDataChartDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.EmissionFinancialDataCharts;
                    galnerelWebBridge.EmissionFinancialDataCharts = obj as List<EmissionFinancialDataChartDetails>;
                }
                else if (obj is List<IndicesValueHistoryDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.IndiceValues;
                    galnerelWebBridge.IndiceValues = obj as List<IndicesValueHistoryDetails>;
                }
                else if (obj is EmissionTradePhaseHistoryDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.InsideMarket;
                    galnerelWebBridge.InsideMarket = obj as EmissionTradePhaseHistoryDetails;
                }
                else if (obj is List<EmissionTradePhaseHistoryDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.InsideMarkets;
                    galnerelWebBridge.InsideMarkets = obj as List<EmissionTradePhaseHistoryDetails>;
                }
                else if (obj is MarketWatcherDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.MarketWatcher;
                    galnerelWebBridge.MarketWatcher = obj as MarketWatcherDetails;
                }
                else if (obj is List<MarketWatcherDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.MarketWatchers;
                    galnerelWebBridge.MarketWatchers = obj as List<MarketWatcherDetails>;
                }
                else if (obj is OrderDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Order;
                    galnerelWebBridge.Order = obj as OrderDetails;
                }
                else if (obj is List<OrderDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Orders;
                    galnerelWebBridge.Orders = obj as List<OrderDetails>;
                }
                else if (obj is PortfolioDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Portfolio;
                    galnerelWebBridge.Portfolio = obj as PortfolioDetails;
                }
                else if (obj is StateChangeInformation)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.StateChangeInfo;
                    galnerelWebBridge.StateChangeInfo = obj as StateChangeInformation;
                }
                else if (obj is EmissionTradeHistoryDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Trade;
                    galnerelWebBridge.Trade = obj as EmissionTradeHistoryDetails;
                }
                else if (obj is List<EmissionTradeHistoryDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Trades;
                    galnerelWebBridge.Trades = obj as List<EmissionTradeHistoryDetails>;
                }
                else if (obj is UserFinancialDataDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.UserFinancialData;
                    galnerelWebBridge.UserFinData = obj as UserFinancialDataDetails;
                }
                else
                    return string.Empty;
                StringBuilder stringBuilder = new StringBuilder(1024);
                XmlWriterSettings settings = new XmlWriterSettings()
                {
                    Encoding = Encoding.UTF8,
                    Indent = true,
                    IndentChars = "\t"
                };
                XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, settings);
                new XmlSerializer(typeof(GALNERELWebBridge)).Serialize(xmlWriter, galnerelWebBridge);
                xmlWriter.Close();
                return stringBuilder.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Like the first overload, but the action type is recorded only for Deal, Deals, Order and
        /// Orders payloads; the other kinds leave ActionType unset by this method. This overload
        /// has no StateChangeInformation branch, so such an object returns an empty string here,
        /// while the first two overloads serialize it.
        /// </summary>
        public static string BroadcastSerialize(object obj, Operation actionType)
        {
            GALNERELWebBridge galnerelWebBridge = null;
            try
            {
                if (obj == null)
                    return string.Empty;
                galnerelWebBridge = new GALNERELWebBridge();
                if (obj is GALNERELWebMessage)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Message;
                    galnerelWebBridge.Message = obj as GALNERELWebMessage;
                }
                else if (obj is DealDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Deal;
                    // ActionType is set in the same branch as the payload, so it is written only
                    // together with deal or order data.
                    galnerelWebBridge.ActionType = actionType;
                    galnerelWebBridge.Deal = obj as DealDetails;
                }
                else if (obj is List<DealDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Deals;
                    galnerelWebBridge.ActionType = actionType;
                    galnerelWebBridge.Deals = obj as List<DealDetails>;
                }
                else if (obj is List<EmissionFinancialDataChartDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.EmissionFinancialDataCharts;
                    galnerelWebBridge.EmissionFinancialDataCharts = obj as List<EmissionFinancialDataChartDetails>;
                }
                else if (obj is List<IndicesValueHistoryDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.IndiceValues;
                    galnerelWebBridge.IndiceValues = obj as List<IndicesValueHistoryDetails>;
                }
                else if (obj is EmissionTradePhaseHistoryDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.InsideMarket;
                    galnerelWebBridge.InsideMarket = obj as EmissionTradePhaseHistoryDetails;
                }
                else if (obj is List<EmissionTradePhaseHistoryDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.InsideMarkets;
                    galnerelWebBridge.InsideMarkets = obj as List<EmissionTradePhaseHistoryDetails>;
                }
                else if (obj is MarketWatcherDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.MarketWatcher;
                    galnerelWebBridge.MarketWatcher = obj as MarketWatcherDetails;
                }
                else if (obj is List<MarketWatcherDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.MarketWatchers;
                    galnerelWebBridge.MarketWatchers = obj as List<MarketWatcherDetails>;
                }
                else if (obj is OrderDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Order;
                    galnerelWebBridge.ActionType = actionType;
                    galnerelWebBridge.Order = obj as OrderDetails;
                }
                else if (obj is List<OrderDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Orders;
                    galnerelWebBridge.ActionType = actionType;
                    galnerelWebBridge.Orders = obj as List<OrderDetails>;
                }
                else if (obj is PortfolioDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Portfolio;
                    galnerelWebBridge.Portfolio = obj as PortfolioDetails;
                }
                else if (obj is EmissionTradeHistoryDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Trade;
                    galnerelWebBridge.Trade = obj as EmissionTradeHistoryDetails;
                }
                else if (obj is List<EmissionTradeHistoryDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Trades;
                    galnerelWebBridge.Trades = obj as List<EmissionTradeHistoryDetails>;
                }
                else if (obj is UserFinancialDataDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.UserFinancialData;
                    galnerelWebBridge.UserFinData = obj as UserFinancialDataDetails;
                }
                else
                    return string.Empty;
                StringBuilder stringBuilder = new StringBuilder(1024);
                XmlWriterSettings settings = new XmlWriterSettings()
                {
                    Encoding = Encoding.UTF8,
                    Indent = true,
                    IndentChars = "\t"
                };
                XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, settings);
                new XmlSerializer(typeof(GALNERELWebBridge)).Serialize(xmlWriter, galnerelWebBridge);
                xmlWriter.Close();
                return stringBuilder.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Combines the second and third overloads: subscribers are attached for every recognised
        /// type and ActionType only for deal and order payloads; like the third overload it returns
        /// an empty string for StateChangeInformation.
        /// </summary>
        public static string BroadcastSerialize(object obj, Operation actionType, List<UserDetails> subscribers)
        {
            GALNERELWebBridge galnerelWebBridge = null;
            try
            {
                if (obj == null)
                    return string.Empty;
                galnerelWebBridge = new GALNERELWebBridge();
                // Attached before dispatch, as in the second overload.
                galnerelWebBridge.Subscribers = subscribers;
                if (obj is GALNERELWebMessage)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Message;
                    galnerelWebBridge.Message = obj as GALNERELWebMessage;
                }
                else if (obj is DealDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Deal;
                    galnerelWebBridge.ActionType = actionType;
                    galnerelWebBridge.Deal = obj as DealDetails;
                }
                else if (obj is List<DealDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Deals;
                    galnerelWebBridge.ActionType = actionType;
                    galnerelWebBridge.Deals = obj as List<DealDetails>;
                }
                else if (obj is List<EmissionFinancialDataChartDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.EmissionFinancialDataCharts;
                    galnerelWebBridge.EmissionFinancialDataCharts = obj as List<EmissionFinancialDataChartDetails>;
                }
                else if (obj is List<IndicesValueHistoryDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.IndiceValues;
                    galnerelWebBridge.IndiceValues = obj as List<IndicesValueHistoryDetails>;
                }
                else if (obj is EmissionTradePhaseHistoryDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.InsideMarket;
                    galnerelWebBridge.InsideMarket = obj as EmissionTradePhaseHistoryDetails;
                }
                else if (obj is List<EmissionTradePhaseHistoryDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.InsideMarkets;
                    galnerelWebBridge.InsideMarkets = obj as List<EmissionTradePhaseHistoryDetails>;
                }
                else if (obj is MarketWatcherDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.MarketWatcher;
                    galnerelWebBridge.MarketWatcher = obj as MarketWatcherDetails;
                }
                else if (obj is List<MarketWatcherDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.MarketWatchers;
                    galnerelWebBridge.MarketWatchers = obj as List<MarketWatcherDetails>;
                }
                else if (obj is OrderDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Order;
                    galnerelWebBridge.ActionType = actionType;
                    galnerelWebBridge.Order = obj as OrderDetails;
                }
                else if (obj is List<OrderDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Orders;
                    galnerelWebBridge.ActionType = actionType;
                    galnerelWebBridge.Orders = obj as List<OrderDetails>;
                }
                else if (obj is PortfolioDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Portfolio;
                    galnerelWebBridge.Portfolio = obj as PortfolioDetails;
                }
                else if (obj is EmissionTradeHistoryDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Trade;
                    galnerelWebBridge.Trade = obj as EmissionTradeHistoryDetails;
                }
                else if (obj is List<EmissionTradeHistoryDetails>)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.Trades;
                    galnerelWebBridge.Trades = obj as List<EmissionTradeHistoryDetails>;
                }
                else if (obj is UserFinancialDataDetails)
                {
                    galnerelWebBridge.ObjectType = GALNERELWebObjectType.UserFinancialData;
                    galnerelWebBridge.UserFinData = obj as UserFinancialDataDetails;
                }
                else
                    return string.Empty;
                StringBuilder stringBuilder = new StringBuilder(1024);
                XmlWriterSettings settings = new XmlWriterSettings()
                {
                    Encoding = Encoding.UTF8,
                    Indent = true,
                    IndentChars = "\t"
                };
                XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, settings);
                new XmlSerializer(typeof(GALNERELWebBridge)).Serialize(xmlWriter, galnerelWebBridge);
                xmlWriter.Close();
                return stringBuilder.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// BroadcastDeserialize
        /// </summary>
        public static GALNERELWebBridge BroadcastDeserialize(string xml)
        {
            // Reverses BroadcastSerialize: the returned envelope's ObjectType tells which payload
            // property the sender filled. Null or empty input returns null; malformed XML, or XML
            // whose root is not a GALNERELWebBridge, makes XmlSerializer throw
            // InvalidOperationException, which goes to the caller.
            GALNERELWebBridge obj = null;
            try
            {
                if (string.IsNullOrEmpty(xml))
                    return null;
                StringReader input = new StringReader(xml);
                XmlReader xmlReader = XmlReader.Create(input);
                // The cast does not fail after a successful read, since the serializer was built
                // for GALNERELWebBridge itself.
                obj = (GALNERELWebBridge)new XmlSerializer(typeof(GALNERELWebBridge)).Deserialize(xmlReader);
                if (obj == null)
                    return null;
                return obj;
            }
            catch (Exception ex)
            {
                // Exceptions go to the caller; unlike XmlDeserialize, nothing is swallowed here.
                throw ex;
            }
        }

        /// <summary>
        /// Simply serializes the given object to a xml string
        /// </summary>
        public static string XmlSerialize(object obj)
        {
            // XmlSerializer is built for obj's runtime type, so a derived instance is written with
            // its own members rather than those of a declared base type. Writer settings match
            // BroadcastSerialize; null returns an empty string and other failures go to the
            // caller.
            try
            {
                if (obj == null)
                    return string.Empty;
                StringBuilder stringBuilder = new StringBuilder(1024);
                XmlWriterSettings settings = new XmlWriterSettings()
                {
                    Encoding = Encoding.UTF8,
                    Indent = true,
                    IndentChars = "\t"
                };
                XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, settings);
                new XmlSerializer(obj.GetType()).Serialize(xmlWriter, obj);
                // Flushes the writer before the buffer is read.
                xmlWriter.Close();
                return stringBuilder.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads xml as an instance of T, the expected root type. Every failure is swallowed: null
        /// means empty input, malformed XML, XML of another type or a serializer that cannot be
        /// built for T, and the caller cannot tell which.
        /// </summary>
        public static object XmlDeserialize(string xml, Type T)
        {
            object obj = null;
            try
            {
                if (string.IsNullOrEmpty(xml))
                    return null;
                StringReader input = new StringReader(xml);
                XmlReader xmlReader = XmlReader.Create(input);
                XmlSerializer xmlSerializer = new XmlSerializer(T);
                // The result comes back typed as object; the caller casts it to T.
                obj = xmlSerializer.Deserialize(xmlReader);
                return obj;
            }
            catch (Exception)
            {
            }
            // Reached only after the try block threw.
            return null;
        }

        /// <summary>
        /// Serializes the given object into file
        /// </summary>
        public static void DataContractSerialize(object obj, Type T, string fileName)
        {
            // FileMode.Create makes a new file or truncates an existing one, so earlier contents
            // are lost even if WriteObject then fails; the using block closes the stream in either
            // case, and the exception goes to the caller. obj must be a T or a type the serializer
            // knows for T.
            try
            {
                using (FileStream fileStream = new FileStream(fileName, FileMode.Create))
                {
                    new DataContractSerializer(T).WriteObject(fileStream, obj);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deserializes the given file's contents to the specified type object
        /// </summary>
        public static object DataContractlDeserialize(string fileName, Type T)
        {
            // Reads fileName back as a T; any failure, such as a missing file, a root element that
            // does not match T's contract, or content beyond the reader limits, returns null
            // instead of throwing.
            object obj = null;
            try
            {
                // The reader gets a fresh XmlDictionaryReaderQuotas, which carries the default
                // limits on string length, array size and depth; a file exceeding them fails to
                // read and the method returns null.
                using (FileStream fileStream = new FileStream(fileName, FileMode.Open))
                using (XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(fileStream, new XmlDictionaryReaderQuotas()))
                {
                    DataContractSerializer contractSerializer = new DataContractSerializer(T);
                    // Passing true makes ReadObject check that the root element's name and
                    // namespace match the contract for T before reading.
                    obj = contractSerializer.ReadObject(reader, true);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return obj;
        }

        /// <summary>
        /// Tries to read xml as T and returns it with errInfo null. If that throws, it reads from
        /// the same XmlReader as ErrorInfo; a successful read is handed back through errInfo while
        /// the method still returns null. Empty input, or a failed fallback, returns null with
        /// errInfo null, so a null result with non-null errInfo is the only signal of an error
        /// document.
        /// </summary>
        public static object XmlDeserialize(string xml, Type T, out ErrorInfo errInfo)
        {
            object obj = null;
            bool deserializeFailed = false;
            // Assigned first so the out parameter is null on every early return.
            errInfo = null;
            try
            {
                if (string.IsNullOrEmpty(xml))
                    return null;
                StringReader input = new StringReader(xml);
                XmlReader xmlReader = XmlReader.Create(input);
                XmlSerializer xmlSerializer = new XmlSerializer(T);
                try
                {
                    obj = xmlSerializer.Deserialize(xmlReader);
                    return obj;
                }
                catch (Exception)
                {
                    // The failure is only noted here; the ErrorInfo attempt below runs outside
                    // this inner catch.
                    deserializeFailed = true;
                }
                if (!deserializeFailed)
                    return null;
                xmlSerializer = new XmlSerializer(typeof(ErrorInfo));
                obj = xmlSerializer.Deserialize(xmlReader);
                // Any result other than an ErrorInfo leaves errInfo null.
                if (!(obj is ErrorInfo))
                    return null;
                errInfo = (ErrorInfo)obj;
                return null;
            }
            catch (Exception)
            {
                // Catches failures of the fallback read and of building the reader or serializer,
                // returning null with errInfo still null.
                return null;
            }
        }

        /// <summary>
        /// Creates a xml file of the specified type on the file system
        /// </summary>
        public static void CreateXml(string fileName, Type type)
        {
            // Writes a default instance of type, built by Activator.CreateInstance through its
            // public parameterless constructor, to fileName, so the file shows the XML layout of
            // that type with default values. FileMode.Create replaces an existing file; no
            // exception is caught, so a type without such a constructor or an unwritable path
            // throws to the caller.
            XmlSerializer xmlSerializer = new XmlSerializer(type);
            using (FileStream fileStream = new FileStream(fileName, FileMode.Create))
            {
                xmlSerializer.Serialize(fileStream, Activator.CreateInstance(type));
            }
        }

        /// <summary>
        /// Opens a xml file
        /// </summary>
        public static System.Xml.Linq.XDocument Open(string fileName)
        {
            // File.OpenText reads the file as UTF-8 text; XDocument.Load reads the whole document
            // into memory before the using block closes the reader, so the returned XDocument does
            // not depend on the file. A missing file or malformed XML throws to the caller.
            System.Xml.Linq.XDocument xml;
            using (StreamReader reader = File.OpenText(fileName))
            {
                xml = System.Xml.Linq.XDocument.Load(reader);
            }
            return xml;
        }

        /// <summary>
        /// Parses a xml string into a xml document
        /// </summary>
        public static System.Xml.Linq.XDocument OpenXmlDocument(string innerXml)
        {
            // XDocument.Parse builds the tree from a string already in memory; malformed XML
            // throws XmlException to the caller instead of returning null.
            System.Xml.Linq.XDocument xml = System.Xml.Linq.XDocument.Parse(innerXml);
            return xml;
        }

        /// <summary>
        /// Serlializes a tyoe into a xml string
        /// </summary>
        public static string SerializeObject(object pObject, Type type)
        {
            // Unlike XmlSerialize, the serializer type comes from the type argument, not from
            // pObject, and the XML is written as bytes into a MemoryStream and decoded with
            // UTF8ByteArrayToString. There is no try block or null check, so serializer failures
            // reach the caller; DeserializeObject is the reverse path.
            string XmlizedString = null;
            XmlSerializer xs = new XmlSerializer(type);
            MemoryStream memoryStream = new MemoryStream();
            xs.Serialize(memoryStream, pObject);
            // ToArray copies only the written bytes, not the stream's whole internal buffer, so
            // the decoded string has no trailing padding.
            byte[] bytes = memoryStream.ToArray();
            memoryStream.Close();
            // The bytes are UTF-8 because XmlSerializer writes to a stream in UTF-8 by default.
            XmlizedString = UTF8ByteArrayToString(bytes);
            return XmlizedString;
        }

        private static String UTF8ByteArrayToString(Byte[] characters)
        {
            // Decodes the whole array as UTF-8; invalid byte sequences become replacement
            // characters rather than throwing.
            String constructedString = Encoding.UTF8.GetString(characters, 0, characters.Length);
            return (constructedString);
        }

        private static Byte[] StringToUTF8ByteArray(String pXmlString)
        {
            // A default UTF8Encoding writes no byte order mark from GetBytes and replaces invalid
            // characters such as lone surrogates instead of throwing.
            UTF8Encoding encoding = new UTF8Encoding();
            Byte[] byteArray = encoding.GetBytes(pXmlString);
            return byteArray;
        }

        public static Object DeserializeObject(String pXmlizedString, Type type)
        {
            // Encodes the string back to UTF-8 bytes and lets XmlSerializer read them from a
            // MemoryStream. Malformed XML, or a root that does not match type, throws to the
            // caller, unlike XmlDeserialize, which returns null.
            XmlSerializer xs = new XmlSerializer(type);
            MemoryStream memoryStream = new MemoryStream(StringToUTF8ByteArray(pXmlizedString));
            return xs.Deserialize(memoryStream);
        }
    }
}
