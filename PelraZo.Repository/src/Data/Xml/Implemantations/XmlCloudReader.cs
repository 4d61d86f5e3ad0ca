/*
 * Stores an object of type T as XML in a remote bucket reached through the dynamic Api object, and
 * reads it back. Reading uses DeserializeFunc on a local path when one is supplied; otherwise it
 * fetches the bucket's XML string and deserializes it, optionally only the element named by
 * ElementName. Writing gathers files from the folders given through SetProperties into the same
 * list AddFilePath fills, zips the item with them, uploads the result and then writes a local XML
 * copy. The bucket read and the write both first replace a BucketId that names no existing bucket
 * with a newly created one, which fires OnIdChanged. Failures come back as null or false rather
 * than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using PelraZo.Repository.Data.Xml.Interfaces;
using PelraZo.Utilities;
using PelraZo.Utilities.CompressionUtils;

namespace PelraZo.Repository.Data.Xml.Implemantations
{
    public class XmlCloudReader<T>  : IXmlReader<T> where T : class
    {
        public dynamic Api;
        public string ElementName;
        public string Url;
        /// <summary>
        /// Invoked with the new id on every BucketId set, including when CreateBucketIfNotExist
        /// swaps in a newly created bucket's id.
        /// </summary>
        public Action<string> OnIdChanged;
        string _familiesLocations;
        string _extraFilesLocations;
        string _bucketId;
        string _originalXMLPath;
        public string BucketName;
        public bool PublicBucket;
        public string BucketId
        {
            get => _bucketId;
            set
            {
                _bucketId = value;
                OnIdChanged?.Invoke(value);
            }
        }

        public string Image { get; set; }
        public string CompanyName { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public string Workspace { get; set; }

        public string OriginalXMLPath
        {
            get => _originalXMLPath;
            set => _originalXMLPath = value;
        }

        /// <summary>
        /// This is the same list that AddFilePath and SerializeItem fill, so assigning a new list
        /// changes what they use.
        /// </summary>
        public List<string> FilesToAdd
        {
            get => _filesToAdd;
            set => _filesToAdd = value;
        }
        
        /// <summary>
        /// Receives a path string, which is either the local original XML file or, when that file
        /// is absent, the BucketId.
        /// </summary>
        public Func<string, T> DeserializeFunc { get; set; }
        public Func<T,T> LoadProcessingFunc { get; set; }
        public Func<T, T> SaveProcessingFunc { get; set; }

        public T DeserializeItem()
        {
            T item = null;
            try
            {
                if (DeserializeFunc != null)
                {
                    string path =_originalXMLPath;

                    // File.Exists returns false for a null or missing path, so in that case the
                    // bucket id is handed to DeserializeFunc instead.
                    if (!File.Exists(path))
                    {
                        path = BucketId;
                    }
                    item =DeserializeFunc.Invoke(path);
                }
                else
                {
                    item = DeserializeItemAsync<T>();
                }
            }
            catch (Exception e)
            {
            }
            return item;
        }

        /// <summary>
        /// Creating the bucket first means an unknown or invalid BucketId is replaced by a new
        /// bucket's id before the XML is requested.
        /// </summary>
        public T2 DeserializeItemAsync<T2>() where T2 : class
        {
            T2 item = null;
            try
            {
                CreateBucketIfNotExist();
                
                string xmlString = Api.Buckets().GetXmlAsString(BucketId);
                item =Deserialize<T2>(xmlString);
            }
            catch 
            {
            }
            return item;
        }

        /// <summary>
        /// Any parse or deserialization error leaves the result null.
        /// </summary>
        T2 Deserialize<T2>(string xmlString) where T2 :class
        {
            T2 item = null;
            try
            {
                if (String.IsNullOrEmpty(ElementName))
                {
                    item = SerializationUtils.Serializer.DeserializeXml(xmlString,typeof(T2),true) as T2;
                }
                else
                {
                    using (var reader = XmlReader.Create(new StringReader(xmlString)))
                    {
                        // ReadToDescendant moves to the first element with that name at any depth,
                        // so ReadSubtree covers only that element and its children.
                        reader.ReadToDescendant(ElementName);
                        using (var subTreeReader = reader.ReadSubtree())
                        {
                            var xml = XElement.Load(subTreeReader).ToString();
                            item = SerializationUtils.Serializer.DeserializeXml(xml,typeof(T2),true) as T2;
                        }
                    }
                }
            }
            catch
            {
            }
            return item;
        }

        /// <summary>
        /// Returns true after the bucket check even when item is null; in that case nothing is
        /// uploaded or written.
        /// </summary>
        public bool SerializeItem(T item)
        {
            try
            {
                CreateBucketIfNotExist();
                if (item != null)
                {
                    if (!String.IsNullOrEmpty(_familiesLocations))
                    {
                        // The extension match is case-sensitive, so ".RFA" files are not picked
                        // up. Matches not yet listed are appended to the same list that AddFilePath
                        // fills.
                        var familiesFiles = Directory.GetFiles(_familiesLocations, "*.*", SearchOption.AllDirectories)
                            .Where(s => s.EndsWith(".rfa") || s.EndsWith(".rvt") || s.EndsWith(".rte")).ToList();
                        // Except drops paths already in the list, so repeated saves do not add
                        // duplicates; for example, a list holding a.rfa and a folder with a.rfa
                        // and b.rte gains only b.rte.
                        _filesToAdd.AddRange(familiesFiles.Except(_filesToAdd).ToList());
                    }
                    if (!String.IsNullOrEmpty(_extraFilesLocations))
                    {
                        // The png and dwf files both come from the extra-files folder and are
                        // merged into the list the same way.
                        var pngs = Directory.GetFiles(_extraFilesLocations, "*.png", SearchOption.AllDirectories);
                        _filesToAdd.AddRange(pngs.Except(_filesToAdd).ToList());
                    }
                    if (!String.IsNullOrEmpty(_extraFilesLocations))
                    {
                        var dwfs = Directory.GetFiles(_extraFilesLocations, "*.dwf", SearchOption.AllDirectories);
                        _filesToAdd.AddRange(dwfs.Except(_filesToAdd).ToList());
                    }

                    // The cover is set only when Image names a file that exists locally.
                    if ( !String.IsNullOrEmpty(Image) && File.Exists(Image))
                    {
                        Api.Buckets().SetCover(BucketId, Image);
                    }
                    // The item and every collected path are passed together to GetZippedObject,
                    // and its result is the single payload that Upload sends.
                    var content = CompressionUtils.GetZippedObject(item, "xml", BucketName, _filesToAdd);
                    Api.Buckets().Upload(BucketId, content);
                    // The local copy is written only after the upload; an exception from the
                    // upload skips it, and the method returns false.
                    if (!String.IsNullOrEmpty(_originalXMLPath))
                    {
                        SerializationUtils.Serializer.SerializeXml(item, _originalXMLPath);
                    }
                }

                
                return true;
            }
            catch (Exception e)
            {
                
            }

            return false;
        }

        /// <summary>
        /// Produces XML with no declaration, and the empty prefix-to-namespace mapping keeps xmlns
        /// attributes off the root; a serializer failure returns null.
        /// </summary>
        string Serialize(T item)
        {
            StringBuilder sb = new StringBuilder();
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            XmlWriterSettings settings = new XmlWriterSettings() { OmitXmlDeclaration= true };
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", "");
            using (var writer = XmlWriter.Create(sb, settings))
            {
                try
                {
                    serializer.Serialize(writer, item, namespaces);
                }
                catch
                {
                    return null;
                }
            }

            return sb.ToString();
        }

        void CreateBucketIfNotExist()
        {
            if (!BucketExists())
            {
                BucketId = CreateBucket();
            }
        }

        /// <summary>
        /// An id that fails Api.Utils.IsValidObjectId counts as missing without any remote lookup.
        /// </summary>
        bool BucketExists()
        {
            if (!Api.Utils.IsValidObjectId(BucketId))
                return false;
            var bucket = Api.Buckets().Get(BucketId);
            if (bucket != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The new bucket is filled from this reader's metadata properties. When Create returns no
        /// data, the result is null and CreateBucketIfNotExist stores null as BucketId.
        /// </summary>
        string CreateBucket()
        {
            var bucket =Api.Buckets().Init();
            bucket.name = BucketName;
            bucket.isPublic = PublicBucket;
            bucket.description = Description;
            bucket.notes = Notes;
            bucket.company = CompanyName;
            bucket.workspace = Workspace;
            var bucketData = Api.Buckets().Create(bucket).data;
            return bucketData != null ? bucketData._id : null;
        }

        /// <summary>
        /// Reads the keys "ID", "FamiliesLocations" and "ExtraFilesLocations". A missing key or
        /// null value leaves the current setting unchanged. The folders must be set before
        /// SerializeItem for their files to be included.
        /// </summary>
        public void SetProperties(Dictionary<string, object> dict)
        {
            object v = new object();
            if (dict != null && dict.TryGetValue("ID", out v) && v != null)
            {
                // Assigning through the property fires OnIdChanged.
                BucketId = v.ToString();
            }
            if (dict != null && dict.TryGetValue("FamiliesLocations", out v) && v != null)
            {
                _familiesLocations = v.ToString();
            }
            if (dict != null && dict.TryGetValue("ExtraFilesLocations", out v) && v != null)
            {
                _extraFilesLocations = v.ToString();
            }
        }

        List<string> _filesToAdd = new List<string>();

        /// <summary>
        /// A path is added only if InputOutputUtilities.FileExists reports it and it is not already
        /// in the list.
        /// </summary>
        public void AddFilePath(string path)
        {
            if (InputOutputUtilities.FileExists(path) && !_filesToAdd.Contains(path))
            {
                _filesToAdd.Add(path);
            }
        }

        /// <summary>
        /// This path decides both where DeserializeItem reads from and where SerializeItem writes
        /// its local copy.
        /// </summary>
        public void SetOriginalXMLPath(string originalXMLPath)
        {
            _originalXMLPath = originalXMLPath;
        }
    }
}
