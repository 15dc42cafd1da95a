/*
 * Tests round trips through SerializerHelper and GALNERELWebSerializer. The formats covered are a
 * binary visibility map, XML text, XML files, data-contract files and a wrapped live-update
 * message. Each test serializes with one call and reads back with its counterpart, then checks a
 * key field such as OrderID 77. Malformed, missing or unsupported input is checked too, ending in
 * null, an empty string or a specific exception. File tests work in a fresh temp folder that the
 * finally block removes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Utils;
using Xunit;

namespace Tests.Galnerel
{
    public class SerializerTests
    {
        [Fact]
        public void AVisibilityMapRoundTripsAndOtherTypesAreRefused()
        {
            var map = new List<List<bool>> { new List<bool> { true, false }, new List<bool> { false } };

            // A two-row map of booleans must come back equal element by element, including rows of
            // different lengths.
            var back = SerializerHelper.DeserializeVisibilityMap(SerializerHelper.SerializeVisibilityMap(map));

            Assert.Equal(map, back);
            var stream = new MemoryStream();
            // A binary-formatted List of int is valid serialized data, yet the visibility-map
            // reader must refuse it with a SerializationException because it is not the expected
            // map type.
            new BinaryFormatter().Serialize(stream, new List<int> { 1 });
            Assert.Throws<SerializationException>(() => SerializerHelper.DeserializeVisibilityMap(stream.ToArray()));
        }

        [Fact]
        public void ObjectsRoundTripThroughXmlTextAndAnErrorReplyIsRecognised()
        {
            var order = new OrderDetails { OrderID = 77, EmissionID = 5 };

            // Each line pairs one serialize method with its matching deserializer, and OrderID 77
            // surviving shows the pair agrees on the format.
            Assert.Equal(77, ((OrderDetails)SerializerHelper.XmlDeserialize(SerializerHelper.XmlSerialize(order), typeof(OrderDetails))).OrderID);
            Assert.Equal(77, SerializerHelper.Deserialize<OrderDetails>(SerializerHelper.SerializeTo(order)).OrderID);
            Assert.Equal(77, ((OrderDetails)SerializerHelper.DeserializeObject(SerializerHelper.SerializeObject(order, typeof(OrderDetails)), typeof(OrderDetails))).OrderID);
            Assert.Equal(77, SerializerHelper.DeserializeObject<OrderDetails>(SerializerHelper.SerializeObject(order, typeof(OrderDetails))).OrderID);
            Assert.Equal(77, ((OrderDetails)GALNERELWebSerializer.DeserializeObject(GALNERELWebSerializer.SerializeObject(order, typeof(OrderDetails)), typeof(OrderDetails))).OrderID);
            // Serializing null gives an empty string instead of throwing, and text that is not XML
            // deserializes to null.
            Assert.Equal("", SerializerHelper.XmlSerialize(null));
            Assert.Equal("", GALNERELWebSerializer.XmlSerialize(null));
            Assert.Null(SerializerHelper.XmlDeserialize("not xml", typeof(OrderDetails)));

            ErrorInfo error;
            // The out-parameter overload returns the object and leaves error null when the reply
            // is an ordinary order.
            var reply = GALNERELWebSerializer.XmlDeserialize(GALNERELWebSerializer.XmlSerialize(order), typeof(OrderDetails), out error);
            Assert.Equal(77, ((OrderDetails)reply).OrderID);
            Assert.Null(error);
            string errorXml = GALNERELWebSerializer.XmlSerialize(new ErrorInfo("No money", "Няма пари"));
            // When the XML holds an ErrorInfo instead of the requested type, the result is null
            // and the error comes back with both message texts and Type Error.
            Assert.Null(GALNERELWebSerializer.XmlDeserialize(errorXml, typeof(OrderDetails), out error));
            Assert.Equal("No money", error.Message);
            Assert.Equal("Няма пари", error.MessageBG);
            Assert.Equal(ErrorType.Error, error.Type);
            // This constructor, taking a type, a message and a list, leaves Number at -1.
            Assert.Equal(-1, new ErrorInfo(ErrorType.Error, "No money", new List<ExceptionLogDetails>()).Number);
        }

        [Fact]
        public void XmlFilesAreWrittenCreatedOpenedAndLoaded()
        {
            // A GUID-named folder keeps the files of parallel runs apart.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            try
            {
                string file = Path.Combine(dir, "deal.xml");
                // The DealDetails object becomes a file whose root has a DealID child element
                // holding 9. The same file is read as an XDocument, as raw text and as text parsed
                // again.
                SerializerHelper.GenerateXmlFile(file, new DealDetails { DealID = 9 });
                Assert.Equal("9", SerializerHelper.Open(file).Root.Element("DealID").Value);
                Assert.Contains("<DealID>9</DealID>", SerializerHelper.ReadString(file));
                Assert.Equal("DealDetails", SerializerHelper.OpenXmlDocument(SerializerHelper.ReadString(file)).Root.Name.LocalName);
                string bulgarian = Path.Combine(dir, "bg.xml");
                File.WriteAllText(bulgarian, "<a>Няма пари</a>");
                // Non-ASCII text written with File.WriteAllText must come back unchanged, so
                // ReadString has to decode the file's encoding correctly.
                Assert.Equal("<a>Няма пари</a>", SerializerHelper.ReadString(bulgarian));

                string created = Path.Combine(dir, "created.xml");
                // CreateXml writes a file whose root element is named after the given type. The
                // second call overwrites it with an OrderDetails root.
                SerializerHelper.CreateXml(created, typeof(DealDetails));
                Assert.Equal("DealDetails", SerializerHelper.Open(created).Root.Name.LocalName);
                GALNERELWebSerializer.CreateXml(created, typeof(OrderDetails));
                Assert.Equal("OrderDetails", GALNERELWebSerializer.Open(created).Root.Name.LocalName);
                Assert.Equal("a", GALNERELWebSerializer.OpenXmlDocument("<a/>").Root.Name.LocalName);

                string contract = Path.Combine(dir, "contract.xml");
                GALNERELWebSerializer.DataContractSerialize(new DealDetails { DealID = 9 }, typeof(DealDetails), contract);
                // A data-contract file written for DealID 9 reads back as 9, while a missing file
                // gives null instead of an exception.
                Assert.Equal(9, ((DealDetails)GALNERELWebSerializer.DataContractlDeserialize(contract, typeof(DealDetails))).DealID);
                Assert.Null(GALNERELWebSerializer.DataContractlDeserialize(Path.Combine(dir, "missing.xml"), typeof(DealDetails)));

                File.WriteAllText(contract, "<DealDetails>");
                // A truncated document also reads back as null.
                Assert.Null(GALNERELWebSerializer.DataContractlDeserialize(contract, typeof(DealDetails)));
                // Writing an OrderDetails with a serializer declared for DealDetails fails with a
                // SerializationException.
                Assert.Throws<SerializationException>(() => GALNERELWebSerializer.DataContractSerialize(new OrderDetails(), typeof(DealDetails), contract));
                // String has no parameterless constructor, and both CreateXml versions surface
                // that as a MissingMethodException.
                Assert.Throws<MissingMethodException>(() => GALNERELWebSerializer.CreateXml(contract, typeof(string)));
                Assert.Throws<MissingMethodException>(() => SerializerHelper.CreateXml(created, typeof(string)));
                // Exclusive opens confirm that neither the failed writes nor the reads left a
                // handle on these files.
                foreach (string written in new[] { contract, created })
                    File.Open(written, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ALiveUpdateIsWrappedForGalnerelWebAndUnwrapped()
        {
            // The wrapper records the object type and the operation, so an order sent with Change
            // comes back as type Order with action Change and OrderID 77.
            var bridge = GALNERELWebSerializer.BroadcastDeserialize(
                GALNERELWebSerializer.BroadcastSerialize(new OrderDetails { OrderID = 77 }, Operation.Change));
            Assert.Equal(GALNERELWebObjectType.Order, bridge.ObjectType);
            Assert.Equal(Operation.Change, bridge.ActionType);
            Assert.Equal(77, bridge.Order.OrderID);

            var subscribers = new List<UserDetails> { new UserDetails { UserId = 4 } };
            var deals = new List<DealDetails> { new DealDetails { DealID = 1 }, new DealDetails { DealID = 2 } };
            // A list of deals with a subscriber list is tagged Deals and keeps both deals and the
            // subscriber with UserId 4.
            bridge = GALNERELWebSerializer.BroadcastDeserialize(GALNERELWebSerializer.BroadcastSerialize(deals, Operation.Add, subscribers));
            Assert.Equal(GALNERELWebObjectType.Deals, bridge.ObjectType);
            Assert.Equal(2, bridge.Deals.Count);
            Assert.Equal(4, bridge.Subscribers[0].UserId);

            // When no operation is given, the action comes back as Operation.None. Financial data
            // with no subscribers is tagged UserFinancialData.
            bridge = GALNERELWebSerializer.BroadcastDeserialize(GALNERELWebSerializer.BroadcastSerialize(new PortfolioDetails { EmissionID = 3 }, subscribers));
            Assert.Equal(GALNERELWebObjectType.Portfolio, bridge.ObjectType);
            Assert.Equal(Operation.None, bridge.ActionType);
            bridge = GALNERELWebSerializer.BroadcastDeserialize(GALNERELWebSerializer.BroadcastSerialize(new UserFinancialDataDetails { CashDebit = 10 }));
            Assert.Equal(GALNERELWebObjectType.UserFinancialData, bridge.ObjectType);
            Assert.Equal(10, bridge.UserFinData.CashDebit);

            // An unsupported type such as a string, or a null object, gives an empty string, and
            // deserializing an empty string gives null.
            Assert.Equal("", GALNERELWebSerializer.BroadcastSerialize("text"));
            Assert.Equal("", GALNERELWebSerializer.BroadcastSerialize(null, Operation.Add));
            Assert.Null(GALNERELWebSerializer.BroadcastDeserialize(""));
        }
    }
}
