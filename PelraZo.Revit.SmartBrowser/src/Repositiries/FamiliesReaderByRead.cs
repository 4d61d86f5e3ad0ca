/*
 * Reads a family library XML file with a forward-only XmlReader into a Families object, which
 * holds an XmlInformation header and a list of oFamily entries, and can also collect PNG paths
 * that exist on disk. The two family readers follow one pattern: open the file, skip comments and
 * whitespace, read the header first, then walk each Family element and pull its child values in
 * document order, dropping any entry whose read throws. OpenLibraryFilePartialy also resolves each
 * family's Path in parallel after parsing. Three small factory classes return IXmlReader<Families>
 * implementations for a given XML path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Text;
using PelraZo.Repository.Data.Enums;
using System.Windows.Forms;
using System.Xml.Serialization;
using PelraZo.Repository.Data.Xml;
using PelraZo.Repository.Data.Xml.Interfaces;
using PelraZo.SmartBrowser.Common;
using PelraZo.Utilities;
using PelraZo.SmartBrowser.Models.FamilyLibrary;
using PelraZo.Repository.Data.Factory.Interfaces;
using PelraZo.Repository.Data.Xml.Implemantations;
using PelraZo.Revit.Menu;

namespace PelraZo.Revit.SmartBrowser.Repositiries
{
    /// <summary>
    /// Implements IXmlReader&lt;Families&gt; over the path given at construction. XmlFilePath is
    /// set once and read by DeserializeItem and ReadXml, while OpenLibraryFilePartialy and
    /// ReadAllPngPathsFromXml take their own path argument instead.
    /// </summary>
    public class FamiliesReaderByRead : IXmlReader<Families>
    {
        public string XmlFilePath { get; private set; }
        public FamiliesReaderByRead(string xmlPath)
        {
            this.XmlFilePath = xmlPath;
        }

        /// <summary>
        /// Checks the stored path through InputOutputUtilities.FileExists and returns null.
        /// </summary>
        public Families DeserializeItem()
        {
            try
            {
                InputOutputUtilities.FileExists(this.XmlFilePath);
            }
            catch (Exception ex)
            {
                // If the check throws, the progress window is hidden before the modal error dialog
                // is shown. The message is built from the localized template using the component
                // display name, the file path and the exception text.
                if (ProgressBar.Progress.IsShown) ProgressBar.Progress.Hide();
                MessageBox.Show(string.Format(global::Ac.Mui.Localization.GetString("messageCouldNotDeserializeXMLFile"),
                    AppDomainUtils.ConfigAppDomain.GetComponentDisplayName(), this.XmlFilePath, ex.Message), AppDomainUtils.ConfigAppDomain.GetComponentDisplayName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        /// <summary>
        /// Builds a Families object from XmlFilePath, including each family's type names, and opens
        /// the file read-only. XmlReader only moves forward, so the header is read before the
        /// Family loop, and each child element is requested in the order it is expected in the
        /// file.
        /// </summary>
        private Families ReadXml()
        {
            Families f = new Families();
            f.Family = new List<oFamily>();

            var reader_settings = new XmlReaderSettings
            {
                IgnoreComments = true,
                IgnoreWhitespace = true,
            };

            // The nested using blocks dispose the stream and the reader even when a read throws.
            // An error outside the per-family try, such as malformed XML before the first Family,
            // propagates to the caller.
            using (Stream sm = new FileStream(this.XmlFilePath, FileMode.Open, FileAccess.Read))
            {
                using (var xmlreader = XmlReader.Create(sm, reader_settings))
                {
                    // Skips the XML declaration and other leading non-content nodes, so the reader
                    // sits on the root element.
                    xmlreader.MoveToContent();

                    // If the file has no XmlInformation element, ReadToFollowing reads to the end
                    // of the document. The header then stays null and the loop below finds no
                    // Family.
                    f.XmlInformation = GetXMLInformationFromXMLReader(xmlreader);

                    // Each pass moves to the next Family start tag anywhere later in the document,
                    // and the loop ends when none remain.
                    while (xmlreader.ReadToFollowing("Family"))
                    {
                        // An exception while reading one entry drops only that entry. The family
                        // is added at the end of the block, so a partly read one never reaches the
                        // list, and the loop resumes from wherever the reader stopped.
                        try
                        {
                            oFamily family = new oFamily();
                            // These values must appear in the file in this same order, because a
                            // value requested after the reader has passed it cannot be reached
                            // again.
                            family.FolderName = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "FolderName");
                            family.ParentFolderName = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "ParentFolderName");
                            family.RootFolder = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "RootFolder");
                            family.UnitType = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "UnitType");
                            family.FamilyName = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "FamilyName");
                            family.Manufacturer = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "Manufacturer");
                            family.OmniclassTitle = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "OmniclassTitle");
                            family.AdditionalDesc = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "AdditionalDesc");
                            family.Version = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "Version");
                            family.Category = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "Category");
                            family.HostType = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "HostType");
                            family.DateModified = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "DateModified");
                            family.Path = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "Path");
                            family.PNGPath = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "PNGPath");
                            family.DWFXPath = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "DWFXPath");

                            // Types is assigned here only when a Types element is found; otherwise
                            // it is left unassigned by this method.
                            if (xmlreader.ReadToFollowing("Types"))
                            {
                                family.Types = new List<oType>();
                                // ReadToDescendant moves to the first oType inside Types. The
                                // do-while then adds one oType per iteration, reading its Name,
                                // and repeats while ReadToNextSibling finds another oType.
                                if (xmlreader.ReadToDescendant("oType"))
                                {
                                    do
                                    {
                                        oType fType = new oType();
                                        fType.Name = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "Name");
                                        family.Types.Add(fType);
                                    } while (xmlreader.ReadToNextSibling("oType"));
                                }
                            }

                            f.Family.Add(family);
                        }
                        catch
                        {


                        }
                    }


                }
            }
            return f;
        }

        /// <summary>
        /// Reads the header fields in document order and returns null when no XmlInformation
        /// element is found. Any exception during the read is swallowed, so a failure partway
        /// through returns the object with only the fields set before the error.
        /// </summary>
        private XmlInformation GetXMLInformationFromXMLReader(XmlReader xmlReader)
        {
            XmlInformation xmlInformation = null;
            try
            {
                if (xmlReader.ReadToFollowing("XmlInformation"))
                {
                    xmlInformation = new XmlInformation();
                    xmlInformation.Version = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlReader, "Version");
                    xmlInformation.CompanyName = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlReader, "CompanyName");
                    xmlInformation.PersonCreated = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlReader, "PersonCreated");
                    xmlInformation.PersonModified = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlReader, "PersonModified");
                    xmlInformation.DateCreated = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlReader, "DateCreated");
                    xmlInformation.DateModified = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlReader, "DateModified");
                    xmlInformation.ModificationDescription = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlReader, "ModificationDescription");
                    xmlInformation.ShortDescription = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlReader, "ShortDescription");
                }
            }
            catch
            {
            }

            return xmlInformation;
        }


        public bool SerializeItem(Families item)
        {
            return false;
        }

        //<summary>
        //Get All Family From Library
        //<summary>
        public Families OpenLibraryFilePartialy(string path, bool showMessage = true)
        {
            // Returns null when the file does not exist or reading throws. Otherwise it returns
            // the header and the family fields, but not Types.
            Families f = null;

            try
            {
                // The inner catch resets f to null, so a half-built result is discarded. The
                // per-family catch further in drops only one entry and keeps reading.
                try
                {
                    if (InputOutputUtilities.FileExists(path))
                    {
                        f = new Families();
                        f.Family = new List<oFamily>();

                        var readerSettings = new XmlReaderSettings
                        {
                            IgnoreComments = true,
                            IgnoreWhitespace = true,
                        };

                        // This XmlReader.Create overload opens the file by path itself, and the
                        // using block closes it.
                        using (XmlReader xmlreader = XmlReader.Create(path, readerSettings))
                        {
                            xmlreader.MoveToContent();

                            f.XmlInformation = GetXMLInformationFromXMLReader(xmlreader);
                            while (xmlreader.ReadToFollowing("Family"))
                            {
                                try
                                {
                                    oFamily family = new oFamily();
                                    family.FolderName = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "FolderName");
                                    family.ParentFolderName = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "ParentFolderName");
                                    family.RootFolder = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "RootFolder");
                                    family.UnitType = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "UnitType");
                                    family.FamilyName = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "FamilyName");
                                    family.Manufacturer = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "Manufacturer");
                                    family.OmniclassTitle = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "OmniclassTitle");
                                    family.AdditionalDesc = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "AdditionalDesc");
                                    family.Version = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "Version");
                                    family.Category = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "Category");
                                    family.HostType = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "HostType");
                                    family.DateModified = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "DateModified");
                                    family.Path = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "Path");
                                    family.PNGPath = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "PNGPath");
                                    family.DWFXPath = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "DWFXPath");

                                    f.Family.Add(family);
                                }
                                catch
                                {


                                }
                            }


                        }
                    }
                }
                catch
                {
                    f = null;
                }
            }
            catch
            {
            }

            // Path resolution runs only when parsing succeeded and produced at least one family.
            if (f != null && !f.Family.IsNullOrEmptyIList())
            {

                // The families are processed on PLINQ workers, and each lambda reads and writes
                // only its own oFamily, so the workers share no state. The ref overload of
                // FileExists can hand back a different path; it is copied into Path only when the
                // check returns true, and an exception leaves Path as parsed.
                f.Family.AsParallel().ForAll(x =>
                     {
                         try
                         {
                             var newPath = x.Path;
                             if (InputOutputUtilities.FileExists(ref newPath))
                             {
                                 x.Path = newPath;
                             }
                         }
                         catch
                         {

                         }
                     });
            }
            return f;
        }

        /// <summary>
        /// Collects the PNGPath of every Family whose file exists, skipping entries that throw.
        /// Unlike the other readers it uses default XmlReader settings and has no outer catch, so a
        /// missing or unreadable file makes the FileStream constructor throw to the caller.
        /// </summary>
        public List<string> ReadAllPngPathsFromXml(string fullPath)
        {
            List<string> lstPngPaths = new List<string>();

            using (Stream sm = new FileStream(fullPath, FileMode.Open, FileAccess.Read))
            {
                using (XmlReader xmlreader = XmlReader.Create(sm))
                {
                    xmlreader.MoveToContent();


                    while (xmlreader.ReadToFollowing("Family"))
                    {
                        try
                        {
                            // Only PNGPath is searched for, so the reader passes over the other
                            // child elements of each Family.
                            string pngPath = PelraZo.Utilities.XMLUtils.XMLReader.ReadToFollowingAndGetValue(xmlreader, "PNGPath");

                            if (InputOutputUtilities.FileExists(pngPath))
                            {
                                lstPngPaths.Add(pngPath);
                            }

                        }
                        catch
                        {
                        }
                    }


                }
            }

            return lstPngPaths;
        }

    }

    /// <summary>
    /// Returns the generic XmlFullReader&lt;Families&gt; for the path, so the Families object comes
    /// from that reader rather than from the hand-written parsing above.
    /// </summary>
    public class FamiliesReaderProviderByXmlSerialization : IFactory<IXmlReader<Families>, string>
    {
        public IXmlReader<Families> Construct(string xmlPath)
        {
            return new XmlFullReader<Families>(xmlPath);
        }
    }

    /// <summary>
    /// Returns a FamiliesRepositoryBySerializationAndParsing built on the given path.
    /// </summary>
    public class FamiliesReaderProviderByXmlSerializationAndParsing : IFactory<IXmlReader<Families>, string>
    {
        public IXmlReader<Families> Construct(string xmlPath)
        {
            return new FamiliesRepositoryBySerializationAndParsing(xmlPath);
        }
    }

    /// <summary>
    /// Constructs the same XmlFullReader&lt;Families&gt; for a path as
    /// FamiliesReaderProviderByXmlSerialization does.
    /// </summary>
    public class FamiliesReaderByReader : IFactory<IXmlReader<Families>, string>
    {
        public IXmlReader<Families> Construct(string xmlPath)
        {
            return new XmlFullReader<Families>(xmlPath);
        }
    }


}
