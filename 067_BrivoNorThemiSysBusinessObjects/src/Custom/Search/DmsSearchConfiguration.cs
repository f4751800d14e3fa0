/*
 * Holds the settings of one document search: file name, content, size range, change date with a
 * comparison mode, creator, document and file type, signature flag and a metadata token. It also
 * provides the fixed, lazily built lists of size and time categories. Size and time categories are
 * selected by Guid, and those Guids are generated when each static list is first built. A new
 * configuration starts on the first entry of each list: any size and NotUsed for time.
 */
using System;
using System.Collections.Generic;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;


namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Search
{
    public class DmsSearchConfiguration
    {
        /// <summary>
        /// Each list is built once on first access and shared by all instances.
        /// </summary>
        private static List<FileSizeCategory> _fileSizeCategories;
        private static List<TimeCategory> _timeCategories;
 
        #region FileSize 

        public static List<FileSizeCategory> FileSizeCategories
        {
            get
            {
                if (_fileSizeCategories == null)
                {
                    _fileSizeCategories = new List<FileSizeCategory>();
                    // A null bound means no limit on that side. 102400 is 100 × 1024 and 1048576
                    // is 1024 × 1024, so the "groß" entry spans 1048576 to 5242880 (1048576 × 5).
                    // The last entry starts at 5242880 with no upper bound. Neighbouring entries
                    // share their boundary value.
                    _fileSizeCategories.Add(new FileSizeCategory("beliebig",null,null));
                    _fileSizeCategories.Add(new FileSizeCategory("klein (kleiner als 100 KB)", 0, 102400));
                    _fileSizeCategories.Add(new FileSizeCategory("mittel (kleiner als 1 MB)", 102400, 1048576));
                    _fileSizeCategories.Add(new FileSizeCategory("groß (größer als 1 MB)", 1048576, 1048576*5));
                    _fileSizeCategories.Add(new FileSizeCategory("sehr groß (größer als 5 MB)", 1048576 * 5, null));
                }
                return _fileSizeCategories;
            }
        }

        /// <summary>
        /// Linear search by Id. Returns null for an unknown Guid, including the one
        /// FileSizeCategoryID produces when no category is set.
        /// </summary>
        public static FileSizeCategory GetFileSizeCategory(Guid id)
        {
            foreach (FileSizeCategory fsc in FileSizeCategories)
            {
                if (fsc.Id == id)
                {
                    return fsc;
                }
            }
            return null;
        }

        #endregion 

        #region TimeCategory

        public static List<TimeCategory> TimeCategories
        {
            get
            {
                if (_timeCategories == null)
                {
                    _timeCategories = new List<TimeCategory>();
                    // Enum.GetValues returns members in order of their numeric values, so the list
                    // is NotUsed, Before, After, Exact, and index 0 is NotUsed.
                    foreach (var item in Enum.GetValues(typeof(TimeCategoryEnum)))
                    {
                        _timeCategories.Add(new TimeCategory((TimeCategoryEnum)item));
                    }
                    
                }
                return _timeCategories;
            }
        }

        private Guid _timeCategoryID;

        /// <summary>
        /// Returns null when no time category has the given Id.
        /// </summary>
        public static TimeCategory GetTimeCategory(Guid id)
        {
            foreach (TimeCategory dc in TimeCategories)
            {
                if (dc.Id == id)
                {
                    return dc;
                }
            }
            return null;
        }

        #endregion


        private Guid? _documentFileType = null;
        
        private Guid? _documentTypeID = null;
        
        private Guid? _createdUserID = null;

        private string _fileName;

        private bool _fileNameExact = false;

        private string _content;

        private FileSizeCategory _FileSizeCategory;

        /// <summary>
        /// Defaults to the moment this configuration object is constructed.
        /// </summary>
        private DateTime _changedDate = DateTime.Now;
         
        private bool _isSigned;

        #region MetaDataPart
        private FinderComplexToken _metaDataComplexToken;
        #endregion


        #region Constructor
        public DmsSearchConfiguration()
        {
            // Selects the first item of each list: the "beliebig" size entry and the NotUsed time
            // entry.
            FileSizeCategory = FileSizeCategories[0];
            TimeCategoryID = TimeCategories[0].Id;
        }
        #endregion 

        public DateTime ChangedDate
        {
            get { return _changedDate; }
            set { _changedDate = value; }
        }

        public TimeCategoryEnum TimeCategoryEnum
        {
            get
            {
                // Looked up from the stored TimeCategoryID on every read. An Id that belongs to no
                // known category yields NotUsed.
                TimeCategory tc = GetTimeCategory(TimeCategoryID);
                if (tc == null)
                {
                    return TimeCategoryEnum.NotUsed;
                }
                else
                {
                    return tc.TimeCategoryEnum;
                }


            }
        }

        public Guid TimeCategoryID
        {
            get { return _timeCategoryID; }
            set { _timeCategoryID = value; }
        }

        public FinderComplexToken MetaDataComplexToken
        {
            get
            {
                return _metaDataComplexToken;
            }
            set
            {
                _metaDataComplexToken = value;
            }
        }




        public Guid? CreatedUserID
        {
            get { return _createdUserID; }
            set { _createdUserID = value; }
        }
       
        public Guid? DocumentTypeID
        {
            get { return _documentTypeID; }
            set
            {
                _documentTypeID = value;
            }
        }  
       
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        public bool FileNameExact
        {
            get
            {
                return _fileNameExact;
            }
            set
            {
                _fileNameExact = value;
            }
        }


        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        public FileSizeCategory FileSizeCategory
        {
            get { return _FileSizeCategory; }
            set { _FileSizeCategory = value; }
        }

        public Guid FileSizeCategoryID
        {
            get
            {
                if (this.FileSizeCategory != null)
                {
                    return this.FileSizeCategory.Id;
                }
                else
                {
                    // Without a category, a fresh random Guid is returned on each read. It matches
                    // no entry, so GetFileSizeCategory returns null for it.
                    return Guid.NewGuid();
                }
            }
        }

        public bool IsSigned
        {
            get
            {
                return _isSigned;
            }
            set
            {
                _isSigned = value;
            }
        }


        /// <summary>
        /// Returns the shared static list, so any change to it affects every configuration.
        /// </summary>
        public List<FileSizeCategory> FileSizeCategoryLst
        {
            get
            {
                return FileSizeCategories;
            }
        }

        public Guid? DocumentFileType
        {
            get { return _documentFileType; }
            set { _documentFileType = value; }
        }
    }


    /// <summary>
    /// One size range with a display name. Either bound may be null, which leaves that side open.
    /// </summary>
    public class FileSizeCategory
    {
        #region Private Fields
        private Guid _id;

        private string _categoryName;

        private int? _minSizeKb;

        private int? _maxSizeKb;
        #endregion Private Fields

        #region Constructors

        public FileSizeCategory(string categoryname, int? minSizekb, int? maxSizeKb)
        {
            // The Id is new on each construction, so two identical ranges built separately have
            // different Ids.
            _id = Guid.NewGuid();
            _categoryName = categoryname;
            _minSizeKb = minSizekb;
            _maxSizeKb = maxSizeKb;
        }

        #endregion Constructors

        #region Public Properties
        public Guid Id
        {
            get { return _id; }
        }

        public string CategoryName
        {
            get
            {
                return _categoryName;
            }
            set
            {
                _categoryName = value;
            }
        }

        public int? MinSizeKb
        {
            get
            {
                return _minSizeKb;
            }
            set
            {
                _minSizeKb = value;
            }
        }

        public int? MaxSizeKb
        {
            get
            {
                return _maxSizeKb;
            }
            set
            {
                _maxSizeKb = value;
            }
        }
        #endregion Public Properties

        #region Overrides   
        public override string ToString()
        {
            return CategoryName;
        }
        #endregion Overrides
    }
}
