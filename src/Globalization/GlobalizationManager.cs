/*
 * Loads a language file of tagged text from XML and answers lookups by tag name.
 * LoadGlobalizationFile checks that the file exists, deserializes it into a nested
 * GlobalizationResources through that class's own ReadXml, and keeps the result in the manager.
 * The Application, Language and GetTagText members all read from that single resource object. A
 * tag is looked up either whole or built from a tag and an element joined by an underscore.
 */
using System.IO;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace BRASATEC.Application.Globalization
{
	#region class: GlobalizationManager
	public class GlobalizationManager : IGlobalizationManager
	{
		#region class: GlobalizationResources
		/// <summary>
		/// Serializes itself by hand, so the element names and their order in ReadXml and WriteXml
		/// must stay matched.
		/// </summary>
		public class GlobalizationResources : IXmlSerializable
		{
			public string strApplication = string.Empty;
			public string strLanguage = string.Empty;

			public Hashtable hashTags = new Hashtable();
			#region IXmlSerializable Members

			public XmlSchema GetSchema() { return null; }

			/// <summary>
			/// Expects application, then language, then a tags element whose tag children each hold
			/// tagname followed by tagtext. Any other order makes ReadElementString or
			/// ReadStartElement throw an XmlException.
			/// </summary>
			public void ReadXml(XmlReader reader)
			{
              hashTags.Clear();

              // Moves off the wrapper element's start tag onto its first child.
              reader.Read();
              strApplication = reader.ReadElementString("application");
              strLanguage = reader.ReadElementString("language");
              reader.ReadStartElement("tags");
              reader.MoveToContent();
              // MoveToContent skips whitespace, so this test sees either the next tag element or
              // the closing tags tag.
              while (reader.NodeType != XmlNodeType.EndElement)
              {
                reader.ReadStartElement("tag");

                // Read the key and the value
                string strKey = reader.ReadElementString("tagname");
                string strValue = reader.ReadElementString("tagtext");

                reader.ReadEndElement();
                reader.MoveToContent();

                // Hashtable.Add throws ArgumentException on a repeated key, so each tagname must
                // be unique within the file.
                hashTags.Add(strKey, strValue);
              }
              // Consumes the closing tags tag.
              reader.ReadEndElement();
			}   // END:  ReadXml() -------------------------------------------------

			public void WriteXml(XmlWriter writer)
			{
              writer.WriteElementString("application", strApplication);
              writer.WriteElementString("language", strLanguage);

              writer.WriteStartElement("tags");
              // Hashtable enumeration order is unspecified, so tags may be written in a different
              // order than they were read.
              foreach (object oKey in hashTags.Keys)
              {
                object oValue = hashTags[oKey];
                writer.WriteStartElement("tag");
                  writer.WriteElementString("tagname", oKey.ToString());
                  writer.WriteElementString("tagtext", oValue.ToString());
                writer.WriteEndElement();
              }
              writer.WriteEndElement();
			}   // END:  WriteXml() ------------------------------------------------
			#endregion
		}   // END:  class GlobalizationResources -----------------------------------
		#endregion

		public string Application
		{
			get { return oResource.strApplication; }
		}
		public string Language
		{
			get { return oResource.strLanguage; }
		}

		/// <summary>
		/// Joins the two parts with an underscore, e.g. "File" and "Open" look up "File_Open".
		/// </summary>
		public string GetTagText(string strTag, string strElement)
		{
			return GetTagText(string.Format("{0}_{1}", strTag, strElement));
		}
		public string GetTagText(string strTag)
		{
			// Gives null when the tag is absent or its value is not a string. A null key makes the
			// Hashtable indexer throw ArgumentNullException.
			return oResource.hashTags[strTag] as string;
		}

		/// <summary>
		/// Throws FileNotFoundException when the path does not exist.
		/// </summary>
		public static GlobalizationManager LoadGlobalizationFile(string strFile)
		{
			if (File.Exists(strFile) == true)
			{
				GlobalizationManager gMgr = new GlobalizationManager();

				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(strFile);

				// The second argument is the default XML namespace the serializer uses for the
				// root element.
				XmlSerializer ser = new XmlSerializer(typeof(GlobalizationResources), "GlobalizationResources");

				// A null XmlResolver stops the reader from fetching external resources such as
				// DTDs.
				XmlTextReader reader = new XmlTextReader(strFile);
				reader.XmlResolver = null;
				try
				{
					gMgr.oResource = ser.Deserialize(reader) as GlobalizationResources;
				}
				finally
				{
					// Closed even when Deserialize throws, so a failed load releases the file.
					reader.Close();
				}

				return gMgr;
			}
			else
				throw new FileNotFoundException("The language file could not be found.", strFile);
		}

		#region Private members
		/// <summary>
		/// Starts empty, so a manager that has loaded nothing returns empty Application and
		/// Language and null for every tag.
		/// </summary>
		GlobalizationResources oResource = new GlobalizationResources();
		#endregion
	}   // END:  class GlobalizationManager -------------------------------------
	#endregion
}   // END:  namespace BRASATEC.Application.Globalization ==========================
