/*
 * Builds a tree of measurement algorithms from an XML configuration and manages their lifecycle.
 * LoadFromXML first registers the assemblies named in Library elements with TypeReflector, then
 * stops and forgets the previously loaded algorithms. Next, parseXmlNode creates one object per
 * element, sets its properties from the element's attributes, and links each child element's
 * algorithm to its parent as input through a stream mapper. Every created algorithm is kept in
 * creation order so that configureAndStart, Start, ShutDown and IsEverythingStopped can walk all
 * of them. Instances of some known types are also kept in typed fields for direct access, and
 * signal conditioners are collected separately for Reset.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Xml;
using Ringbuffer;
using ObraNex.MLD.DriverBase;
using System.Collections;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using System.Configuration;
using ObraNex.MLD.DriverBase.Mapper;
using ObraNex.MLD.DriverBase.AbstractAlgorithm;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;
using System.Windows.Forms;


namespace BrivoNor.MLD.DriverManager
{
    public class DriverManagerFacade
    {
        private static DriverManagerFacade _instance = null;
        private static readonly object _syncObject = new object();
        /// <summary>
        /// Top algorithm of the tree built by the last LoadFromXML call; the setter replaces it
        /// without changing the created list.
        /// </summary>
        private AbstractMeasurementAlgorithm _rootNode;
        private COPAlgorithm _copAlgorithm;
        private Gewichtmess _gewichtmess;
        private BenchTestAlgorithm _benchTestAlgorithm;
        private JumpAlgorithm _jumpAlgorithm;
        private FMaxIsoAlgorithm _fMaxIsoAlgorithm;
        private GonioAlgorithm _gonioAlgorithm;
        private SeriesJumpAlgorithm _seriesJumpAlgorithm;

        /// <summary>
        /// Filled during parsing with every created algorithm that is a BasicSignalConditioner;
        /// Reset walks this list.
        /// </summary>
        private List<BasicSignalConditioner> _basicSignalConditioners = new List<BasicSignalConditioner>();
        /// <summary>
        /// Every algorithm created by parseXmlNode, in parent-first order; the lifecycle methods
        /// iterate it in this order.
        /// </summary>
        private List<AbstractMeasurementAlgorithm> _createdAbstractMeasurementAlgorithmList = new List<AbstractMeasurementAlgorithm>();
        public DriverManagerFacade()
        {
            // Reads TypeReflector's non-public "_assemblies" dictionary by reflection and removes
            // the first key its enumeration yields.
            Type t = TypeReflector.Instance.GetType();
            
            IDictionary d = t.GetField("_assemblies", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(TypeReflector.Instance) as IDictionary;
            IEnumerator e = d.Keys.GetEnumerator() as IEnumerator;
            e.MoveNext();
            Object k = e.Current;
            d.Remove(k);
        }
        public List<BasicSignalConditioner> BasicSignalConditioners
        {
            get { return _basicSignalConditioners; }
        }
        public AbstractMeasurementAlgorithm RootNode
        {
            get { return _rootNode; }
            set { _rootNode = value; }
        }
 
        /// <summary>
        ///return the singleton instance
        /// </summary>
        public static DriverManagerFacade Instance
        {
            get
            {
                // Double-checked lock: the outer test avoids locking once the instance exists, and
                // the inner test stops two threads that both saw null from each creating an
                // instance.
                if (_instance == null)
                {
                    lock (_syncObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new DriverManagerFacade();
                        }
                    }
                }
                return _instance;
            }

        }
        public void ShutDown()
        {
            // Stops every created algorithm regardless of its state or its AutomaticStart flag.
            foreach (AbstractMeasurementAlgorithm algorithm in _createdAbstractMeasurementAlgorithmList)
            { 
                 algorithm.DoStop();
            }
        }
        public void Start()
        {
             // Starts only algorithms flagged AutomaticStart, in creation order, so a parent
             // starts before its children.
             foreach (AbstractMeasurementAlgorithm algorithm in _createdAbstractMeasurementAlgorithmList)
             {
                 if (algorithm.AutomaticStart)
                 {
                     algorithm.DoStart();
                 }
             }
        }
        /// <summary>
        /// Returns false as soon as any created algorithm is Running; with no algorithms loaded it
        /// returns true.
        /// </summary>
        public bool IsEverythingStopped()
        {
            foreach (AbstractMeasurementAlgorithm algorithm in _createdAbstractMeasurementAlgorithmList)
            { 
                if(algorithm.State==AbstractMeasurementAlgorithm.AbstractMeasurementAlgorithmStateEnum.Running)
                  return false;
            }
            return true;
        }
        #region Parse XML
        public void LoadFromXMLString(string xml)
        {
            XmlDocument xdoc = new XmlDocument();
            // A null XmlResolver keeps the parser from fetching external resources the document
            // refers to.
            xdoc.XmlResolver = null;
            xdoc.LoadXml(xml);
            LoadFromXML(xdoc);    
        }
        public void LoadFromXML(string fileName)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(fileName);
            LoadFromXML(xdoc);            
        }
        public void LoadFromXML(XmlDocument xdoc)
        {
            // If the first node is the XML declaration (node name "xml"), the second child node is
            // taken as the root; a document with nothing after the declaration is ignored.
            XmlNode xmlRootNode = xdoc.FirstChild;
            if (xdoc.FirstChild == null)
            {
                return;
            }
            if (xdoc.FirstChild.Name == "xml")
            {
                if (xdoc.ChildNodes.Count < 2)
                {
                    return;
                }
                xmlRootNode = xdoc.ChildNodes[1];
            }
            // The foreach enumerator was taken from the original root, so reassigning xmlRootNode
            // for a Configuration element does not change which nodes are visited; with several
            // Configuration elements the last one wins.
            foreach (XmlNode libDef in xmlRootNode.ChildNodes)
            {
                if (libDef.Name == "Library")
                {
                    string prefix = AppDomain.CurrentDomain.BaseDirectory;
                    // Ensures a trailing backslash so that Path is appended as a file inside the
                    // application directory.
                    if (prefix.EndsWith("\\") == false)
                    {
                        prefix += "\\";
                    }
                    bool isDLLReference = false;
                    // A Path of "Foo.dll" matches a loaded assembly named "foo"
                    // case-insensitively, and that assembly is registered instead of loading the
                    // file.
                    foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        string assFName=assembly.GetName().Name+".dll";
                        if (assFName.ToLower() == (libDef.Attributes["Path"].Value.ToLower()))
                        {
                            isDLLReference = true;
                            TypeReflector.Instance.AddAssembly(assembly);
                        }
                    }
                    if (!isDLLReference)
                    {
                        TypeReflector.Instance.AddAssemblyFromFile(prefix + libDef.Attributes["Path"].Value);
                    }
                }
                else if (libDef.Name == "Configuration")
                {
                    xmlRootNode = libDef.FirstChild;
                }
            }
            // Only a Configuration element without a child gives null here; without any
            // Configuration element xmlRootNode still points at the document element, which is
            // then parsed as an algorithm.
            if (xmlRootNode == null)
                throw new Exception("Configuration not found in XML File");
            // Stops the old algorithms before the lists are cleared, because afterwards they can
            // no longer be reached. The typed fields such as CopAlgorithm are not cleared, so each
            // keeps its old instance unless the new tree creates one of that type.
            ShutDown();
            _basicSignalConditioners.Clear();
            _createdAbstractMeasurementAlgorithmList.Clear();
            RootNode = parseXmlNode(xmlRootNode);

            configureAndStart();
        }
        public COPAlgorithm CopAlgorithm
        {
            get{
                return _copAlgorithm;
            }
        }
        public Gewichtmess Gewichtmess
        {
            get 
            {  
                return _gewichtmess; 
            }
        }
        public BenchTestAlgorithm BenchTestAlgorithm
        {
            get { return _benchTestAlgorithm; }
            set { _benchTestAlgorithm = value; }
        }
        public JumpAlgorithm JumpAlgorithm
        {
            get { return _jumpAlgorithm; }
            set { _jumpAlgorithm = value; ; }
        }
        public FMaxIsoAlgorithm FMaxIsoAlgorithm
        {
            get { return _fMaxIsoAlgorithm; }
            set { _fMaxIsoAlgorithm = value; }
        }
        public GonioAlgorithm GonioAlgorithm
        {
            get { return _gonioAlgorithm; }
            set { _gonioAlgorithm = value; }
        }
        public SeriesJumpAlgorithm SeriesJumpAlgorithm
        {
            get { return _seriesJumpAlgorithm; }
            set { _seriesJumpAlgorithm = value; }
        }

        /// <summary>
        /// Runs in creation order, so a parent is configured and its output created before its
        /// children are handled; each algorithm gets input configured, then configured, then output
        /// created, then an optional start.
        /// </summary>
        private void configureAndStart()
        {
            foreach (AbstractMeasurementAlgorithm algorthm in _createdAbstractMeasurementAlgorithmList)
            {
                algorthm.SetInputConfigured();
                algorthm.SetConfigured();
                algorthm.CreateOutput();
                if (algorthm.AutomaticStart)
                {
                    algorthm.DoStart();
                }
            }
        }
        public void Reset()
        {
                // Resets only the algorithms that parseXmlNode recognised as
                // BasicSignalConditioner.
                foreach (BasicSignalConditioner sConditioner in this.BasicSignalConditioners)
                {
                  sConditioner.Reset();
                }
        }
        private void setPropertyValue(object obj, string fieldName, string value)
        {
            // Looks up a public property by attribute name; an unknown name gives null here, and
            // the next access then throws a NullReferenceException.
            Type t = obj.GetType();

            PropertyInfo field = t.GetProperty(fieldName);
            object tmpobj = null;

            // Arrays are written comma-separated and parsed with the en-US format (LCID 1033), so
            // "1.5,2,3" becomes {1.5, 2, 3}; an empty element as in "1,,2" makes Parse throw.
            if (field.PropertyType == (typeof(double[])))
            {
                double[] tmpArray;
                string[] arrayElements = value.Split(',');
                tmpArray = new double[arrayElements.Length];
                for (int i = 0; i < tmpArray.Length; i++)
                {
                    tmpArray[i] = double.Parse(arrayElements[i], new System.Globalization.CultureInfo(1033).NumberFormat);
                }
                tmpobj = tmpArray;
            }
            else if (field.PropertyType == (typeof(int[])))
            {
                int[] tmpIntArray;
                string[] arrayElements = value.Split(',');
                tmpIntArray = new int[arrayElements.Length];
                for (int i = 0; i < tmpIntArray.Length; i++)
                {
                    tmpIntArray[i] = int.Parse(arrayElements[i], new System.Globalization.CultureInfo(1033).NumberFormat);
                }
                tmpobj = tmpIntArray;
            }
            else 
            {
                // For a nullable property such as int?, the value is converted to the underlying
                // type, because Convert.ChangeType cannot target Nullable<T> directly.
                Type fieldType = Nullable.GetUnderlyingType(field.PropertyType);
                if (fieldType==null) {
                    fieldType=field.PropertyType;
                }
                // Scalar values also use the en-US culture, so "0.25" converts to 0.25 whatever
                // the machine's locale.
                tmpobj = Convert.ChangeType(value, fieldType, new System.Globalization.CultureInfo(1033));
            }
            field.SetValue(obj, tmpobj, null);
        }
        private AbstractMeasurementAlgorithm parseXmlNode(XmlNode xmlNode)
        {
      
            Type t = null;
            try
            {
                 // The element name is the name of the type to instantiate.
                 t = TypeReflector.Instance.FindTypeDotNetType(xmlNode.Name);
              }
            catch (Exception ex)
            {
                // For a type load failure, each loader exception is shown in its own message box
                // before the exception is passed on.
                if (ex is ReflectionTypeLoadException)
                {
                    ReflectionTypeLoadException rtlEx = ex as ReflectionTypeLoadException;
                    foreach (Exception laderEx in rtlEx.LoaderExceptions)
                    {
                        MessageBox.Show("Typ: "+xmlNode.Name+Environment.NewLine+laderEx.Message, "Fehler bei Typensuche", MessageBoxButtons.OK, MessageBoxIcon.Error);
 
                    }
                }
                throw ex;
            }
            if (t == null)
                throw new Exception("Type " + xmlNode.Name + " not found!");
            AbstractMeasurementAlgorithm retNode = null;
            {
                // Needs a public parameterless constructor; a type that is not an
                // AbstractMeasurementAlgorithm leaves retNode null.
                object AbstractMeasurementAlgorithmObj = Activator.CreateInstance(t);
                retNode = AbstractMeasurementAlgorithmObj as AbstractMeasurementAlgorithm;
                // Only the first matching type in this chain is stored, and a later element of the
                // same type overwrites the earlier reference.
                if (retNode is Gewichtmess)
                {
                    _gewichtmess = retNode as Gewichtmess;
                }
                else if (retNode is JumpAlgorithm)
                {
                    _jumpAlgorithm = retNode as JumpAlgorithm;
                }
                else if (retNode is COPAlgorithm)
                {
                    _copAlgorithm = retNode as COPAlgorithm;
                }
                else if (retNode is FMaxIsoAlgorithm)
                {
                    _fMaxIsoAlgorithm = retNode as FMaxIsoAlgorithm;
                }
                else if (retNode is GonioAlgorithm)
                {
                    _gonioAlgorithm = retNode as GonioAlgorithm;
                }
                else if (retNode is SeriesJumpAlgorithm)
                {
                    _seriesJumpAlgorithm = retNode as SeriesJumpAlgorithm;
                }
                else if (retNode is BenchTestAlgorithm)
                {
                    _benchTestAlgorithm = retNode as BenchTestAlgorithm;
                }
                // Independent of the chain above, so one algorithm can be both held in a typed
                // field and listed as a signal conditioner.
                if (retNode is BasicSignalConditioner)
                {
                    _basicSignalConditioners.Add(retNode as BasicSignalConditioner);
                }
                // Added before the children are parsed, which gives the created list its
                // parent-first order.
                _createdAbstractMeasurementAlgorithmList.Add(retNode);
                foreach (XmlAttribute a in xmlNode.Attributes)
                {
                    setPropertyValue(retNode, a.Name, a.Value);
                }
                foreach (XmlNode c in xmlNode.ChildNodes)
                {
                    // Text, comment and CDATA nodes carry no algorithm. Mapper elements are
                    // skipped because they describe the link to their parent element and are read
                    // in the loop below.
                    if (!(c.Name == "#text" ||
                        c.Name == "#comment" ||
                        c.Name == "#cdata-section" ||
                        c.Name == "Mapper"))
           
                    {
                        // Each child uses a DefaultStreamMapper unless it contains a Mapper
                        // element; with several Mapper elements the last one is used.
                        AbstractStreamMapper mapper=new DefaultStreamMapper();
                        AbstractMeasurementAlgorithm childNode = parseXmlNode(c);

                        foreach (XmlNode n in c.ChildNodes)
                        {
                            if (n.Name == "Mapper")
                            {
                                // The Type attribute names the mapper class; for a
                                // CustomStreamMapper each "add" child (matched case-insensitively)
                                // adds a mapping, so from="0" to="2" calls AddMapping(0, 2).
                                Type t2 = TypeReflector.Instance.FindTypeDotNetType(n.Attributes["Type"].Value);
                                mapper = Activator.CreateInstance(t2) as AbstractStreamMapper;
                                if(t2==typeof(CustomStreamMapper)) 
                              { 
                                  foreach(XmlNode nsub in n.ChildNodes)
                                {
                                  if(nsub.Name.ToLower()=="add")
                                   {
                                       CustomStreamMapper csmTmp=mapper as CustomStreamMapper;
                                       csmTmp.AddMapping(int.Parse(nsub.Attributes["from"].Value),int.Parse(nsub.Attributes["to"].Value)); 
                                   }
                                }
                              
                              }
                            }
                           
                        }
                         // The child algorithm takes the current element's algorithm as its input
                         // through the chosen mapper, so data flows from parent element to child
                         // element.
                         childNode.AddInputMeasurementAlgorithm(retNode,mapper );
                    }
                }
            }
            return retNode;
        }
        #endregion
    }
}
