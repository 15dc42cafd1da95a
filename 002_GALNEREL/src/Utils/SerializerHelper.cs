using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Veldetec.GALNEREL.Common.Utils
{
    /// <summary>
    /// Utils class with serializer and deserializer methods for the application
    /// </summary>
    public static class SerializerHelper
    {
        /// <summary>
        /// Serializes visibility map to byte[]
        /// </summary>
        /// <param name="visibilityMap">Visibility map to serialize</param>
        /// <returns>byte[] - serialized map</returns>
        public static byte[] SerializeVisibilityMap(List<List<bool>> visibilityMap)
        {
            byte[] serializedVisibilityMap = null;

            // BinaryFormatter records assembly-qualified type names, and
            // DeserializeVisibilityMap's binder must accept every type written here.
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream memoryStream = new MemoryStream();
            formatter.Serialize(memoryStream, visibilityMap);

            serializedVisibilityMap = memoryStream.ToArray();
            memoryStream.Close();

            return serializedVisibilityMap;
        }

        /// <summary>
        /// Deserializes visibility map from byte[]
        /// </summary>
        /// <param name="visibilityMap">Visibility map to deserialize</param>
        /// <returns>deserialized map</returns>
        public static List<List<bool>> DeserializeVisibilityMap(byte[] visibilityMap)
        {
            List<List<bool>> deserializedVisibilityMap = null;

            BinaryFormatter formatter = new BinaryFormatter();
            // The binder limits what BinaryFormatter may materialise to the list and bool types
            // named in VisibilityMapBinder. Any other type in the stream throws
            // SerializationException.
            formatter.Binder = new VisibilityMapBinder();
            MemoryStream memoryStream = new MemoryStream(visibilityMap);

            // Yields null if the root object is an allowed type other than List<List<bool>>.
            deserializedVisibilityMap = formatter.Deserialize(memoryStream) as List<List<bool>>;

            return deserializedVisibilityMap;
        }

        /// <summary>
        /// Allows only the types that make up a visibility map to be deserialized
        /// </summary>
        private sealed class VisibilityMapBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType returns null for a name it cannot resolve. Null matches none of the
                // allowed types, so it ends in the exception below.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                // List<T> is stored together with its internal item array, so bool[] and
                // List<bool>[] must be admitted alongside the lists themselves.
                if (type == typeof(List<List<bool>>) || type == typeof(List<bool>) || type == typeof(List<bool>[]) || type == typeof(bool[]))
                    return type;

                throw new SerializationException("Unexpected type in visibility map: " + typeName);
            }
        }

        /// <summary>
        /// Generic method that serializes an object to string. 
        /// The method takes an object for input and returns the object state serialized as a string
        /// </summary>
        /// <param name="obj">not null object</param>
        /// <returns>string: Serialized object</returns>
        public static string XmlSerialize(object obj)
        {
            string result = String.Empty;

            try
            {
                // A null object gives an empty string rather than an exception.
                if (obj == null)
                    return String.Empty;

                StringBuilder stringBuilder = new StringBuilder(1024);
                XmlWriterSettings settings = new XmlWriterSettings();
                // The target is a StringBuilder, so the text is UTF-16 and the XML declaration
                // reports utf-16 whatever this setting says.
                settings.Encoding = Encoding.UTF8;
                settings.Indent = true;
                settings.IndentChars = "\t";
                XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, settings);
                XmlSerializer serializer = new XmlSerializer(obj.GetType());

                serializer.Serialize(xmlWriter, obj);
                // Closing flushes buffered output. Reading the builder before this can return
                // truncated XML.
                xmlWriter.Close();

                result = stringBuilder.ToString();

                return result;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Deserialize method.
        /// This method takes a serialized string and returns an object in the state that they were before serialization
        /// </summary>
        /// <param name="xml">string with serialized information</param>
        /// <param name="T">Type of the returned object</param>
        /// <returns>object type of T</returns>
        public static object XmlDeserialize(string xml, Type T)
        {
            object obj = null;

            try
            {
                // Null or empty input returns null. Any parse or type failure below also returns
                // null, so callers cannot tell the two apart.
                if (String.IsNullOrEmpty(xml))
                    return null;

                TextReader reader = new StringReader(xml);
                XmlReader xmlReader = XmlReader.Create(reader);
                XmlSerializer serializer = new XmlSerializer(T);
                obj = serializer.Deserialize(xmlReader);
                return obj;
            }
            catch (Exception)
            {
            }

            return null;
        }


        public static object XmlDeserialize(string xml, Type T, Type[] ExtraTypes)
        {
            object obj = null;

            try
            {
                if (String.IsNullOrEmpty(xml))
                    return null;

                TextReader reader = new StringReader(xml);
                XmlReader xmlReader = XmlReader.Create(reader);
                // ExtraTypes lets the serializer accept derived or polymorphic types that appear
                // in the XML but are not declared on T.
                XmlSerializer serializer = new XmlSerializer(T, ExtraTypes);
                obj = serializer.Deserialize(xmlReader);
                return obj;
            }
            catch (Exception)
            {
            }

            return null;
        }


        public static void CreateXml(string fileName, Type type)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            using (FileStream fileStream = new FileStream(fileName, FileMode.Create))
            {
                // Writes a default instance of type, so type needs a public parameterless
                // constructor. FileMode.Create replaces an existing file.
                serializer.Serialize(fileStream, Activator.CreateInstance(type));
            }
        }

        public static void GenerateXmlFile(string fileName, object result)
        {
            string xml = XmlSerialize(result);
            XmlDocument doc = new XmlDocument();
            // Assigning InnerXml parses the text. The empty string returned for a null result is
            // not a document and throws XmlException.
            doc.InnerXml = xml;
            doc.Save(fileName);
        }


        public static XDocument Open(string fileName)
        {
            XDocument document;
            // File.OpenText reads the file as UTF-8.
            using (var stream = File.OpenText(fileName))
            {
                document = XDocument.Load(stream);
            }
            return document;
        }


        public static XDocument OpenXmlDocument(string innerXml)
        {
            XDocument document;
            // Throws XmlException on malformed or empty input.
            document = XDocument.Parse(innerXml);
            return document;
        }

        /// <summary>
        /// Serialize an object instance to an xml string
        /// </summary>
        /// <param name="pObject">The instance of the object</param>
        /// <param name="type">Its type</param>
        /// <returns>An xml-ized string</returns>
        public static string SerializeObject(object pObject, Type type)
        {
            string XmlizedString = null;
            XmlSerializer xs = new XmlSerializer(type);
            MemoryStream memoryStream = new MemoryStream();
            // XmlSerializer writes UTF-8 to a stream, which is why the bytes are decoded as UTF-8
            // below.
            xs.Serialize(memoryStream, pObject);
            byte[] xmlDataInBytes = memoryStream.ToArray();
            memoryStream.Close();

            XmlizedString = UTF8ByteArrayToString(xmlDataInBytes);

            return XmlizedString;
        }


        /// <summary>
        /// Serialize an object to its xml representation
        /// </summary>
        /// <typeparam name="T">The type of the object</typeparam>
        /// <param name="obj">The instance of the object</param>
        /// <returns>An xml-ized string</returns>
        public static string SerializeTo<T>(T obj)
        {
            // Uses the runtime type instead of typeof(T), so a derived instance is written with
            // its own members. A null obj throws here.
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            MemoryStream memoryStream = new MemoryStream();
            serializer.Serialize(memoryStream, obj);

            byte[] xmlDataInBytes = memoryStream.ToArray();
            memoryStream.Close();

            string xml = UTF8ByteArrayToString(xmlDataInBytes);
            return xml;
        }

        /// <summary>
        /// <para>Deserializes an xml representation of an object</para>
        /// <para>The type of the object is set via the type param</para>
        /// </summary>
        /// <typeparam name="T">The type of the serialized object</typeparam>
        /// <param name="xml">The xml that is supposed to represent an object of type T</param>
        /// <returns>A new object of type T</returns>
        public static T Deserialize<T>(string xml)
        {
            T obj;
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (TextReader reader = new StringReader(xml))
            {
                // Unlike XmlDeserialize, exceptions propagate to the caller.
                obj = (T)serializer.Deserialize(reader);
            }
            return obj;
        }

        private static string UTF8ByteArrayToString(byte[] characters)
        {
            string strCharacters = Encoding.UTF8.GetString(characters, 0, characters.Length);
            return strCharacters;
        }

        private static Byte[] StringToUTF8ByteArray(string pXmlString)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] byteArray = encoding.GetBytes(pXmlString);
            return byteArray;
        }

        public static object DeserializeObject(string pXmlizedString, Type type)
        {
            XmlSerializer xs = new XmlSerializer(type);
            MemoryStream memoryStream = new MemoryStream(StringToUTF8ByteArray(pXmlizedString));
            return xs.Deserialize(memoryStream);
        }

        public static T DeserializeObject<T>(string pXmlizedString)
        {
            XmlSerializer xs = new XmlSerializer(typeof(T));
            MemoryStream memoryStream = new MemoryStream(StringToUTF8ByteArray(pXmlizedString));
            return (T)xs.Deserialize(memoryStream);
        }

        public static string ReadString(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, DTDs and external entities referenced by the file are not fetched
            // while loading.
            doc.XmlResolver = null;

            using (StreamReader reader = new StreamReader(fileName, Encoding.UTF8))
            {
                doc.Load(reader);
            }
            // InnerXml is re-serialised from the parsed tree, so whitespace and formatting can
            // differ from the file text.
            return doc.InnerXml;
        }
    }
}
