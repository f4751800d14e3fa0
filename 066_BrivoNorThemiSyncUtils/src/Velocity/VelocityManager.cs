using System.Collections.Generic;
using NVelocity.App;
using NVelocity;
using System.Collections;
using System.IO;
using BrivoNor.ThemiSync.Exceptions;

namespace BrivoNor.ThemiSync.Utils.Velocity
{
    /// <summary>
    /// This class provides some methods to easily "build" a string out of a string by evaluation
    /// the template string with NVelocity.
    /// You can register velocity variables. If the evaluation finds a velocity variable in the template
    /// that has been registerd, it calls the delegate method that has be registered with that variable
    /// Note that this class is nonstatic. You need to create instances of this class.
    /// The reason for that is the fact that different TemplateGenerator (single instances) have to work with
    /// different Velocity variables
    /// </summary>
    public class VelocityManager
    {
        /// <summary>
        /// This is the signature of a callback
        /// </summary>
        /// <returns></returns>
        public delegate object VelocityCallback();

        #region members

        /// <summary>
        /// A Dictionary containing velocity-name and the delegate
        /// </summary>
        private Dictionary<string, VelocityCallback> _velocitynamePropertynameDictionary;
       
        /// <summary>
        /// Member holding the NVelocity VelocityEngine
        /// </summary>
        private VelocityEngine _velocityEngine;
        #endregion members

        #region Constructors
        /// <summary>
        /// The Constructor
        /// </summary>
        public VelocityManager()
        {
        }

        /// <summary>
        /// Builds a merged set of variables. Global entries come first, and a local entry with the
        /// same name replaces the global one.
        /// </summary>
        public VelocityManager(VelocityManager globalVelocityManager, VelocityManager localVelocityManager)
        {
            if (globalVelocityManager._velocitynamePropertynameDictionary != null)
            {
                // The dictionary is copied, so later registrations on this instance leave the
                // global manager unchanged.
                _velocitynamePropertynameDictionary = new Dictionary<string, VelocityCallback>(globalVelocityManager._velocitynamePropertynameDictionary);
            }
            else
            {
                _velocitynamePropertynameDictionary = new Dictionary<string, VelocityCallback>();
            }
            foreach (KeyValuePair<string, VelocityCallback> kvp in localVelocityManager.velocitynamePropertynameDictionary)
            {
                if (!_velocitynamePropertynameDictionary.ContainsKey(kvp.Key))
                {
                    _velocitynamePropertynameDictionary.Add(kvp.Key, kvp.Value);
                }
                else
                {
                    // Here the local callback wins over the global one.
                    _velocitynamePropertynameDictionary[kvp.Key] = kvp.Value;
                }
            }
        }
        #endregion Constructors

        #region private properties
        /// <summary>
        /// Gets the dictionary of velocity-name and the property corresponding to this
        /// velocity-name
        /// </summary>
        private Dictionary<string, VelocityCallback> velocitynamePropertynameDictionary
        {
            get
            {
                // Created on first use, so the parameterless constructor leaves no null dictionary
                // behind.
                if (_velocitynamePropertynameDictionary == null)
                {
                    _velocitynamePropertynameDictionary = new Dictionary<string, VelocityCallback>();
                }
                return _velocitynamePropertynameDictionary;
            }
        }

        /// <summary>
        /// Gets the velocity engine
        /// </summary>
        private VelocityEngine velocityEngine
        {
            get
            {
                if (_velocityEngine == null)
                {
                    _velocityEngine = new VelocityEngine();
                }
                return _velocityEngine;
            }
        }
        #endregion private properties

        #region public methods

        /// <summary>
        /// This method is used to register a velocity variable which will be replaced
        /// by the returnvalue of the delegate while evaluating the template
        /// </summary>
        /// <param name="velocityName">The velocity name to be replaced</param>
        /// <param name="dlgt">The delegate to be called when replacing the velocity name</param>
        public void RegisterVelocityVariable(string velocityName, VelocityCallback dlgt)
        {
            // A name may be registered once per instance. A second registration throws instead of
            // silently replacing the callback.
            if (velocitynamePropertynameDictionary.ContainsKey(velocityName))
            {
                throw new VelocityException("Multible registration of variable \"" + velocityName + "\" is not allowed");
            }
            velocitynamePropertynameDictionary.Add(velocityName, dlgt);
        }

        /// <summary>
        /// This method is used to evaluate a template string and returns the evaluated string
        /// </summary>
        /// <param name="templateString">The template string</param>
        /// <returns>The evaluated string</returns>
        public string Evaluate(string templateString)
        {
            // For a null or empty template no callback runs and no engine is created.
            if (string.IsNullOrEmpty(templateString))
            {
                return string.Empty;
            }

            // All callbacks run on every Evaluate call, even for variables the template never
            // uses. The values therefore reflect the state at evaluation time.
            Hashtable contextValues = getVelocityHashtable();
            VelocityContext context = new VelocityContext(contextValues);
            StringWriter sw = new StringWriter();
            velocityEngine.Init();
            // The string argument only names the template in engine messages.
            velocityEngine.Evaluate(context, sw, "JWPTemplateEngine", templateString);
            return sw.GetStringBuilder().ToString();
        }
        #endregion public methods
        
        #region help methods
        /// <summary>
        /// This method is used to create a hashtable with the context for NVelocity
        /// </summary>
        /// <returns></returns>
        private Hashtable getVelocityHashtable()
        {
            Hashtable velocityHashtable = new Hashtable();
            foreach (KeyValuePair<string, VelocityCallback> kvp in velocitynamePropertynameDictionary)
            {
                // A callback that throws aborts the whole evaluation.
                velocityHashtable.Add(kvp.Key, kvp.Value.Invoke());
            }
            return velocityHashtable;
        }
        #endregion help methods
    }
}
