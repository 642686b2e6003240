/*
 * Dictionary subclass that implements IXmlSerializable, so XmlSerializer can write and read it as
 * a list of item elements, each holding a key element followed by a value element. WriteXml and
 * ReadXml must stay mirror images: both serialize keys and values with an XmlSerializer for TKey
 * and TValue, and ReadXml expects exactly the item, key, value order that WriteXml emits.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml.Schema;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    [XmlRoot("dictionary")]  
        public class SDictionary<TKey, TValue> 
            : Dictionary<TKey, TValue>, IXmlSerializable  
    {  
        public XmlSchema GetSchema()  
        {  
            return null;  
        } 
        public void ReadXml(System.Xml.XmlReader reader)  
        {  
            XmlSerializer keySerializer = new   
                XmlSerializer(typeof(TKey));  
            XmlSerializer valueSerializer = new   
                XmlSerializer(typeof(TValue));  
  
            // An empty wrapper element such as <dictionary/> has no end tag, so once Read consumes
            // it there is nothing more to read and the dictionary keeps its current entries.
            bool wasEmpty = reader.IsEmptyElement;  
            reader.Read();  
            if (wasEmpty)  
                return;  
  
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {  
                reader.ReadStartElement("item");  
  
                reader.ReadStartElement("key");  
                // For a string key the serializer reads back the nested element it wrote, e.g.
                // <key><string>savelog</string></key>.
                TKey key = (TKey)keySerializer.Deserialize(reader);  
                reader.ReadEndElement();  
  
                reader.ReadStartElement("value");  
                TValue value = (TValue)valueSerializer.Deserialize(reader);  
                reader.ReadEndElement();  
  
                // Add throws on a duplicate key, so a document that repeats a key stops partway
                // through with the earlier items already added.
                this.Add(key, value);  
  
                reader.ReadEndElement();  
                // Skips whitespace between items so the loop test sees either the next item or the
                // wrapper's end tag.
                reader.MoveToContent(); 
            }  
            reader.ReadEndElement();  
        }  
	  
 /// <summary>
 /// Writes only the items, because the serializer writes the enclosing element itself; ReadXml, by
 /// contrast, has to read past both the start and end tags of that element.
 /// </summary>
 public void WriteXml(System.Xml.XmlWriter writer)  
        {  
            XmlSerializer keySerializer = new   
                XmlSerializer(typeof(TKey));  
            XmlSerializer valueSerializer = new   
                XmlSerializer(typeof(TValue));  
  
            foreach (TKey key in this.Keys)  
            {  
                writer.WriteStartElement("item");  
  
                writer.WriteStartElement("key");  
                keySerializer.Serialize(writer, key);  
                writer.WriteEndElement();  
  
                writer.WriteStartElement("value");  
                TValue value = this[key];  
                valueSerializer.Serialize(writer, value);  
                writer.WriteEndElement();  
  
                writer.WriteEndElement();  
            }  
        }  
	  
    }
}
