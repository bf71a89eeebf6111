/*
 * Holds a piece of text read from XML and resolves it through LocalizationManager by its id
 * attribute, falling back to the element's own text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using UnityEngine;

[Serializable]
public class LocalizedString : IXmlSerializable {
    private string _id;
    private string _value;

    public LocalizedString() { }
    public LocalizedString(string value) {
        _value = value;
    }

    public string id { get { return _id; } }

    public override string ToString() {
        if(!string.IsNullOrEmpty(id)) {
            string localized = LocalizationManager.instance.GetString(id);
            if(!string.IsNullOrEmpty(localized)) return localized;
        }
        // Reached when id is empty or the lookup returns nothing. The warning is logged in both
        // cases, and the text read from XML is returned.
        Debug.LogWarningFormat("LocalizedString::ToString - string with id {0} not found", id);
        return _value;
    }

    public XmlSchema GetSchema() {
        return null;
    }

    public void ReadXml(XmlReader reader) {
        // The attribute must be read first, because ReadElementContentAsString consumes the whole
        // element and leaves the reader past it.
        _id = reader.GetAttribute("id");
        _value = reader.ReadElementContentAsString();
    }

    public void WriteXml(XmlWriter writer) {
    }
}
