/*
 * Holds one standard value entry: an optional gender, an optional age range and a list of
 * parameter number and value pairs. Matches tells whether a person of a given gender and age falls
 * under the entry. GenderType is a typed view over the nullable GenderID.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.StandardValue
{
    /// <summary>
    /// Value Object for all StandardValueEntity attributes serialized in StandardValueEntity.Value
    /// </summary>
    public class StandardValueVO
    {
        private int? _genderID = null;
        private int? _minAge = null;
        private int? _maxAge = null;
        private List<StandardParameterValue<int, decimal>> _parameterValues = null;
        
        public StandardValueVO()
        {
        }
        
        public GenderEntity.EGenderType GenderType
        {
            get
            {
                // A null GenderID is read as enum value 0.
                return (GenderEntity.EGenderType)(GenderID.HasValue ? GenderID.Value : 0);
            }
            set
            {
                // Setting GenderType always stores a non-null id.
                GenderID = (int)value;
            }
        }
        
        public List<StandardParameterValue<int, decimal>> ParameterValues
        {
            get
            {
                return _parameterValues;
            }
            set
            {
                _parameterValues = value;
            }
        }

        public int? MinAge
        {
            get
            {
                return _minAge;
            }
            set
            {
                _minAge = value;
            }
        }

        public int? MaxAge
        {
            get
            {
                return _maxAge;
            }
            set
            {
                _maxAge = value;
            }
        }

        public int? GenderID
        {
            get
            {
                return _genderID;
            }
            set
            {
                _genderID = value;
            }
        }

        /// <summary>
        /// Both age bounds are inclusive, and a missing bound is treated as unbounded by using
        /// int.MinValue or int.MaxValue. With MinAge 20, no MaxAge and GenderType All, age 35
        /// matches for any gender and age 19 does not. Otherwise the genders must be equal.
        /// </summary>
        public bool Matches(GenderEntity.EGenderType gender, int age)
        {
            return (age >= (MinAge.HasValue ? MinAge.GetValueOrDefault() : int.MinValue) &&
                    age <= (MaxAge.HasValue ? MaxAge.GetValueOrDefault() : int.MaxValue) &&
                    (GenderType == GenderEntity.EGenderType.All ||
                     GenderType == gender));
        }
    }
}
