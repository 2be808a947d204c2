// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.IO;
using System.Xml;

namespace Flekosoft.Common.Serialization.Xml
{
    /// <summary>The XML file of one serializer: {path}/{fileName}.xml with the given root element.</summary>
    internal sealed class XmlFile
    {
        private readonly string _rootName;

        public XmlFile(string rootName, string path, string fileName)
        {
            _rootName = rootName;
            FilePath = Path.Combine(path ?? string.Empty, fileName + ".xml");
        }

        public string FilePath { get; }

        public XmlDocument Document { get; private set; } = new XmlDocument();

        public XmlElement Root { get; private set; }

        public bool Exists => File.Exists(FilePath);

        public void Save(Action internalSerialize)
        {
            Document = new XmlDocument();
            Document.AppendChild(Document.CreateXmlDeclaration("1.0", "utf-8", null));
            Root = Document.CreateElement(_rootName);
            Document.AppendChild(Root);
            internalSerialize();
            var folder = Path.GetDirectoryName(Path.GetFullPath(FilePath));
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            var temporary = FilePath + ".tmp";
            Document.Save(temporary);
            File.Move(temporary, FilePath, true);
        }

        public void Load(Action internalDeserialize)
        {
            if (!Exists) return;
            var document = new XmlDocument();
            document.Load(FilePath);
            Document = document;
            Root = document.DocumentElement;
            internalDeserialize();
        }

        public void Delete()
        {
            if (Exists) File.Delete(FilePath);
        }
    }
}
