/*
 * Provides a single shared data-access object for PersonSubGroupEntity records. It exposes static
 * insert, update, delete and select wrappers for data-source binding, plus a lookup by person and
 * subgroup. The instance is created lazily and registers itself with DatabaseManager when
 * constructed. CreateInstanceWithoutInitialization can build it early with deferred
 * initialization, and Instance then returns that same object.
 */
using System.Collections.Generic;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Trainingstimer.BusinessObjects.DAC.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Info;
using System;
using System.ComponentModel;
using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
    [DataObject(true)]
    public class PersonSubGroupDAC : PersonSubGroupDACBase
    {
        private PersonSubGroupDAC(bool initializeLater)
            : base(initializeLater)
        {
            // Registration happens inside the constructor, so the object is known to
            // DatabaseManager before either factory path stores or returns it.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<PersonSubGroupEntity>(this);
        }

        public static void CreateInstanceWithoutInitialization()
        {
            // Calling this after Instance has already built the object leaves that initialized
            // instance in place.
            if (_instance == null)
            {
                _instance = new PersonSubGroupDAC(true);
            }
        }

        public static PersonSubGroupDAC Instance
        {
            get
            {
                // If CreateInstanceWithoutInitialization ran first, the instance built with
                // deferred initialization is returned unchanged.
                if (_instance == null)
                {
                    _instance = new PersonSubGroupDAC(false);
                }

                return _instance;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(PersonSubGroupEntity _personSubGroup)
        {
            Instance.insert(_personSubGroup);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(PersonSubGroupEntity _personSubGroup)
        {
            Instance.update(_personSubGroup);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(PersonSubGroupEntity _personSubGroup)
        {
            Instance.delete(_personSubGroup);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<PersonSubGroupEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
        public PersonSubGroupEntity FindByPersonAndSubgroupUnique(Guid personID, Guid subgroupID)
        {
            ComplexFinder filter = new ComplexFinder();
            // Both tokens use And, so a row must match the person ID and the subgroup ID together.
            filter.AddToken(new FinderSingleToken(ELogicType.And, PersonSubGroupEntityInfo.PERSONIDFULL, personID));
            filter.AddToken(new FinderSingleToken(ELogicType.And, PersonSubGroupEntityInfo.SUBGROUPIDFULL, subgroupID));

            List<PersonSubGroupEntity> res = base.Find(filter);
            // Zero matches and two or more matches both return null, so a caller cannot tell a
            // missing pair from a duplicated one.
            if (res.Count == 1)
            {
                return res[0];
            }
            else
            {
                return null;
            }
        }

        private static PersonSubGroupDAC _instance = null;
    }
}
