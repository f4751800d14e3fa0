/*
 * Base for serialized call results: it carries an optional ExceptionContainer error and exposes
 * the result untyped for the shared EnableChangedLogic code. The instance methods read
 * ResultUntyped, pass it to the static conversion and write the outcome back. The base property
 * always reads null and ignores writes, so those methods act only where a subclass overrides it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrivoNor.BusinessObjectsWcf
{
    [DataContract]
    public class ResultContainer
    {
        ExceptionContainer _error;

        [DataMember]
        public ExceptionContainer Error
        {
            get { return _error; }
            set { _error = value; }
        }


        /// <summary>
        /// result as Object | null
        /// </summary>
        public virtual object ResultUntyped { get { return null; } set { } }

        public virtual void EnableChangedLogic()
        {
            EnableChangedLogic(true);
        }

        public virtual void EnableChangedLogic(bool useCaching)
        {
            if (ResultUntyped != null)
            {
                ResultUntyped = EnableChangedLogic(ResultUntyped, useCaching);
            }
        }

        public static object EnableChangedLogic(object resultObject)
        {
            return EnableChangedLogic(resultObject, true);
        }

        /// <summary>
        /// A single AbstractVOObject is replaced by what EnableChangedLogicAndReturnCached returns.
        /// In an IList, each such element is replaced in place and the same list is returned.
        /// Anything else, null included, comes back unchanged.
        /// </summary>
        public static object EnableChangedLogic(object resultObject, bool useCaching)
        {
            if (resultObject is AbstractVOObject)
            {
                return (resultObject as AbstractVOObject).EnableChangedLogicAndReturnCached(useCaching);
            }
            else if (resultObject is IList)
            {
                IList resultList = resultObject as IList;
                for (int i = 0; i < resultList.Count; i++)
                {
                    object voObject = resultList[i];
                    if (voObject is AbstractVOObject)
                    {
                        resultList[i] = (voObject as AbstractVOObject).EnableChangedLogicAndReturnCached(useCaching);
                    }
                }
                return resultList;
            }
            else
            {
                return resultObject;
            }
        }
    }
}
