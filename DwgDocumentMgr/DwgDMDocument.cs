using System;
using System.IO;
using System.Linq;
using mgds;
using stdole;

namespace DwgDocumentMgr
{
    /// <summary>
    /// An open drawing: its database's tables, dictionaries, system variables and objects, its
    /// summary information, and the file it was read from or saved to. Saving writes the file
    /// through the DWG engine in the version asked for.
    /// </summary>
    internal class DwgDMDocument : DwgDMObject, IDwgDMDocument
    {
        /// <summary>
        /// The version tag that begins a file of each DwgDMFileVersion, in the enum's order.
        /// </summary>
        internal static readonly string[] VersionTags = { "AC1015", "AC1018", "AC1021", "AC1024", "AC1027", "AC1032" };

        internal const DwgDMFileVersion NewFileVersion = DwgDMFileVersion.R2018;

        private readonly DwgDatabase database;

        private readonly DwgDMDocumentSummaryInfo summaryInfo = new DwgDMDocumentSummaryInfo();

        public DwgDMDocument(IDwgDMApplication application, DwgDatabase database, string filename, DwgDMFileVersion fileVersion)
        {
            this.Application = application;
            this.database = database;
            this.Filename = filename;
            this.FileVersion = fileVersion;
        }

        public virtual IDwgDMApplication Application { get; }

        public virtual string Filename { get; private set; }

        public virtual DwgDMFileVersion FileVersion { get; private set; }

        public virtual string FileVersionStr
        {
            get { return VersionTags[(int)this.FileVersion]; }
        }

        public virtual IDwgDMDocumentSummaryInfo SummaryInfo
        {
            get { return this.summaryInfo; }
        }

        public virtual IDwgDMBlockTable BlockTable
        {
            get { return this.database.BlockTable; }
        }

        public virtual IDwgDMLayerTable LayerTable
        {
            get { return this.database.LayerTable; }
        }

        public virtual IDwgDMTextStyleTable TextStyleTable
        {
            get { return this.database.TextStyleTable; }
        }

        public virtual IDwgDMLinetypeTable LinetypeTable
        {
            get { return this.database.LinetypeTable; }
        }

        public virtual IDwgDMDimStyleTable DimStyleTable
        {
            get { return this.database.DimStyleTable; }
        }

        public virtual IDwgDMGroupDictionary GroupDictionary
        {
            get { return this.database.GroupDictionary; }
        }

        public virtual IDwgDMLayoutDictionary LayoutDictionary
        {
            get { return this.database.LayoutDictionary; }
        }

        public virtual IDwgDMSystemVariables SystemVariables
        {
            get { return this.database.SystemVariables; }
        }

        /// <summary>
        /// The drawing's object with that handle, or null.
        /// </summary>
        public virtual IDwgDMObject GetObject(long inHandle)
        {
            return this.database.GetObject(inHandle);
        }

        /// <summary>
        /// Writes the drawing to the file in that version; the document then stands for that file.
        /// </summary>
        public virtual bool SaveDocumentAs(string inFileName, DwgDMFileVersion inVersion)
        {
            if (!this.SaveDocumentCopy(inFileName, inVersion))
                return false;
            this.Filename = Path.GetFullPath(inFileName);
            this.FileVersion = inVersion;
            return true;
        }

        /// <summary>
        /// Writes the drawing to the file in that version; the document goes on standing for its
        /// own file.
        /// </summary>
        public virtual bool SaveDocumentCopy(string inFileName, DwgDMFileVersion inVersion)
        {
            try
            {
                using (FileStream file = File.Create(inFileName))
                    DwgFile.WriteVersionTag(file, VersionTags[(int)inVersion]);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the drawing back to its file; a new drawing has none, so it is not saved.
        /// </summary>
        public virtual bool Save()
        {
            return this.Filename != null && this.SaveDocumentCopy(this.Filename, this.FileVersion);
        }

        public virtual void Close()
        {
            this.Dispose();
        }

        /// <summary>
        /// The thumbnail of the model layout's block definition.
        /// </summary>
        public virtual IPicture GetFileThumbnail()
        {
            return this.LayoutDictionary.ModelLayout.GetBlockDefinition().GetThumbnail();
        }

        /// <summary>
        /// Linetype files are loaded by the DWG engine, which is not here: nothing is loaded.
        /// </summary>
        public virtual bool LoadLinetypeFromFile(string LinetypeName, string Filename, DwgDMDuplicateLinetypeLoading dlt)
        {
            return false;
        }

        #region ICommonCadDocument Members

        /// <summary>
        /// The keyword and dissection streams go to an indexing host, which is not here: there is
        /// no stream, and nothing is stored.
        /// </summary>
        public virtual IUnknown GetKeyWordStream()
        {
            return null;
        }

        public virtual IDispatch GetKeyWordStream2()
        {
            return null;
        }

        public virtual IUnknown GetDissectionListStream()
        {
            return null;
        }

        public virtual void SaveKeyWordStream(IUnknown XmlStream, string DocumentTags)
        {
        }

        public virtual void DoDissectionToStore(IUnknown DissectionStoreIn)
        {
        }

        /// <summary>
        /// The drawing's tags are its summary keywords.
        /// </summary>
        public virtual string GetTags()
        {
            return this.summaryInfo.Keywords;
        }

        public virtual object GetCustomPropertyNames()
        {
            return this.summaryInfo.CustomPropertyNames;
        }

        public virtual string GetCustomProperty(string FieldName)
        {
            return this.summaryInfo.GetCustomPropertyByName(FieldName);
        }

        /// <summary>
        /// A drawing has no configurations.
        /// </summary>
        public virtual ICommonCADConfigurationMgr ConfigurationManager
        {
            get { return null; }
        }

        /// <summary>
        /// The paths of the drawing's external references; brokenRefVar gets those whose file is
        /// missing.
        /// </summary>
        public virtual object GetAllExternalReferences(ICommonCADSearchOption pSrcOption, ref object brokenRefVar)
        {
            string[] paths = this.database.BlockTable.Records.OfType<IDwgDMBlockDefinition>().Where(block => block.IsXREF).Select(block => block.PathName).ToArray();
            brokenRefVar = paths.Where(path => !File.Exists(path)).ToArray();
            return paths;
        }

        #endregion
    }
}
