/*
 * Converts objects to and from indented UTF-8 XML text with XmlSerializer, using a root element
 * name the caller supplies in both directions. Both conversions catch every exception, log it, and
 * report failure through the return value instead of throwing: an empty string, or false with a
 * null output object. IsValidStream only checks that the closing root tag occurs somewhere in the
 * text.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;


namespace ALS.IO
{
	public class XML
	{
		public static string ObjectToString(object o, Type type, string strRootName)
		{
			try
			{
				XmlRootAttribute xmlRoot 		= new XmlRootAttribute();
				xmlRoot.ElementName 			= strRootName;

				MemoryStream 	ms 				= new MemoryStream();


				// Create XML-Settings
				XmlWriterSettings xmlSettings 	= new XmlWriterSettings();
				// UTF8Encoding(false) writes no byte-order mark, so the string decoded below does
				// not start with a BOM character.
				xmlSettings.Encoding 			= new UTF8Encoding(false);
				xmlSettings.ConformanceLevel 	= ConformanceLevel.Document;
				xmlSettings.Indent 				= true;


				// Create XMLWriter
				XmlWriter writer 				= XmlWriter.Create(ms, xmlSettings);

				
				// Serialize...
				XmlSerializer serializer = new XmlSerializer(type, xmlRoot);
				serializer.Serialize(writer, o);
				

				// Closing the writer flushes its buffered output into ms; reading the stream
				// before this could miss the tail of the document.
				writer.Close();
				ms.Flush();
				// ToArray returns the whole written content no matter where the stream position
				// is.
				string strXML = System.Text.Encoding.UTF8.GetString(ms.ToArray());
				ms.Dispose();


				return strXML;
			}
			catch (System.Net.Sockets.SocketException ex)
			{
				string msg = "CALDEVIK.IO.XML.ObjectToUTF8String:SocketException";
				ALS.IO.Log.Error(msg + ex.Message, true);
				return (string.Empty);
			}
			catch (Exception ex)
			{
				string msg = "CALDEVIK.IO.XML.ObjectToUTF8String:Exception";
				ALS.IO.Log.Error(msg + ex.Message, true);
				return (string.Empty);
			}
		}


		/// <summary>
		/// On success o holds the deserialized object and true is returned; on any exception o is
		/// set to null and false is returned.
		/// </summary>
		public static bool StringToObject(string strXML, out object o, Type type, string strRootName)
		{
			try
			{
				// Transform XML-String to bytes...
				byte[] array		= System.Text.Encoding.UTF8.GetBytes(strXML);
				MemoryStream ms 	= new MemoryStream(array);

				XmlRootAttribute xmlRoot = new XmlRootAttribute();
				xmlRoot.ElementName = strRootName;

				XmlReader reader = XmlReader.Create(ms);
				XmlSerializer serializer = new XmlSerializer(type, xmlRoot);
				o = serializer.Deserialize(reader);

				reader.Close();

				return (true);
			}
			catch (System.Net.Sockets.SocketException ex)
			{
				string msg = "CALDEVIK.IO.XML.StringToObject:SocketException";
				ALS.IO.Log.Error(msg + ex.Message, true);
				o = null;
				return (false);
			}
			catch (Exception ex)
			{
				string msg = "CALDEVIK.IO.XML.StringToObject:Exception";
				ALS.IO.Log.Error(msg + ex.Message, true);
				o = null;
				return (false);
			}
		}


		public static bool IsValidStream(string strXMLStream, string strRootName)
		{
			// This is a plain text search, not a parse: for root "Project", any text containing
			// "</Project>" passes even if the rest is malformed. A null strXMLStream throws here,
			// since nothing catches it.
			int n = strXMLStream.LastIndexOf("</" + strRootName + ">");
			return (-1 != n);
		}
	}
}
