// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System.Xml;

namespace Flekosoft.Common.Serialization.Xml
{
    /// <summary>Serializer of a collection to the XML file {path}/{fileName}.xml with root element rootName.</summary>
    public abstract class CollectionSerializerXml<T> : CollectionSerializer<T> where T : class
    {
        private readonly XmlFile _file;

        protected CollectionSerializerXml(T serializableObject, string rootName, string path, string fileName) : base(serializableObject)
        {
            _file = new XmlFile(rootName, path, fileName);
        }

        public XmlDocument XmlDocument => _file.Document;

        public XmlElement XmlRoot => _file.Root;

        public bool CheckFileExist() => _file.Exists;

        protected override void SaveData() => _file.Save(InternalSerialize);

        protected override void LoadData() => _file.Load(InternalDeserialize);

        protected override void ClearData() => _file.Delete();

        public override string ToString() => $"{InstanceName} ({_file.FilePath})";
    }
}
