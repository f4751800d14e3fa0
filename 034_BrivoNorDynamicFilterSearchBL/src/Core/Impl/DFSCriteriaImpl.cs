/*
 * Represents one condition of a parent search: a field, an operator, a search value, an And flag
 * and counts of opening and closing brackets. The constructor takes its operator from the field's
 * default operator. The SearchValue getter fills an empty value on first read, either from the
 * field's default text or from a blank instance of the field's type, and keeps that result for
 * later reads. Remove hands the criterion back to its parent to be taken out.
 */
using System;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;

namespace BrivoNor.DynamicFilterSearch.BL.Core.Impl
{
    internal class DFSCriteriaImpl : IDFSCriteria
    {
        #region private properties      

        /// <summary>
        /// Both DfsField and DFSField write this field; the public setter uses as, so an IDFSField
        /// that is not a FieldEntity is stored as null.
        /// </summary>
        private FieldEntity _dfsField;

        private int _openingBracketsCount;
        private int _closingBracketsCount;

        /// <summary>
        /// A new criterion starts with And set to true.
        /// </summary>
        private bool _and = true;

        private OperatorEntity _dfsOperator;

        private Object _searchValue;

        private DFSImpl _dfsParent;

        #endregion

        #region public properties

        internal FieldEntity DfsField
        {
            get { return _dfsField; }
            set { _dfsField = value; }
        }       

        internal OperatorEntity DfsOperator
        {
            get { return _dfsOperator; }
            set { _dfsOperator = value; }
        } 

        public DFSCriteriaImpl(DFSImpl dfsParent, FieldEntity dfsField)
        {
            _dfsField = dfsField;
            // The as cast stores null when the field's default operator is not an OperatorEntity.
            _dfsOperator = dfsField.DefaultOperator as OperatorEntity;
            _dfsParent = dfsParent;
        }

        #endregion
       
        public IDFSField DFSField
        {
            get { return _dfsField; }
            set { _dfsField = value as FieldEntity; }
        }

        public IDFSOperator DFSOperator
        {
            get { return _dfsOperator; }
            set { _dfsOperator = value as OperatorEntity; }
        }

        public Object SearchValue
        {
            get
            {
                // The default is applied only while no value is held, the field has default text
                // and its data type is primitive, so a value set earlier is never replaced.
                if (_searchValue == null && _dfsField.DefaultValue != null && _dfsField.DataTypeObj.IsPrimitive)
                {
                    System.Type dotnettype = _dfsField.DataTypeObj.DotNetType;                    
                    if(_dfsField.DefaultValue.Trim().ToUpper() == "@VORDREIMONATEN")
                    {
                        // Gives the date three months before today with the time cleared, so 20
                        // May at 14:00 gives 20 February at midnight.
                        _searchValue = DateTime.Now.AddMonths(-3).Date;
                    }
                    else if(_dfsField.DefaultValue.Trim().ToUpper() == "@VORMONATSERSTER")
                    {
                        // Yields the first day of the previous month: on 15 March it gives 1 February.
                        _searchValue = new DateTime(DateTime.Now.Year,DateTime.Now.Month,1 ).AddMonths(-1 ).Date;
                    }
                    else if(_dfsField.DefaultValue.Trim().ToUpper() == "@HEUTE")
                    {
                        _searchValue = DateTime.Now.Date;
                    }
                    else if(_dfsField.DefaultValue.Trim().ToUpper() == "@USERID")
                    {
                        // This needs the parent's UserRightsManager to have a current user.
                        _searchValue = _dfsParent.UserRightsManager.CurrentUser.UserName;
                    }
                    else if(dotnettype == typeof(System.Guid) || dotnettype == typeof(System.Guid?))
                    {
                        // Default text that is not a valid Guid makes the constructor throw here,
                        // because this branch sits outside the try.
                        if(!String.IsNullOrEmpty(_dfsField.DefaultValue))
                        {
                            _searchValue = new Guid(_dfsField.DefaultValue);
                        }
                    }
                    else
                    {
                        try
                        {
                            // When the conversion fails, the value stays null and the fallback
                            // below applies.
                            _searchValue = Convert.ChangeType(_dfsField.DefaultValue, _dfsField.DataTypeObj.DotNetType);
                        }
                        catch(Exception )
                        {
                            
                        }
                    }
                }

                // The fallback gives strings an empty string and types with a public parameterless
                // constructor a new instance; any other type stays null, so a later read runs the
                // default logic again.
                if (_searchValue == null)
                {
                    if ( DfsField.FieldDataType.DotNetType == typeof(string) )
                    {
                        _searchValue = string.Empty;
                    }
                    else if (DfsField.FieldDataType.DotNetType.GetConstructor(new Type[] { }) != null)
                    {
                        _searchValue = Activator.CreateInstance(DfsField.FieldDataType.DotNetType);
                        
                    }
                }
                return _searchValue;
            }
            
            set
            {
                _searchValue = value;
            }
        }

        public bool And
        {
            get { return _and; }
            set
            {
                _and = value;
            }
        }

        public IDFS DFSParent
        {
            get
            {
                return _dfsParent;
            }
        }

        /// <summary>
        /// The parent does the removal, so this criterion holds no list of its own to update.
        /// </summary>
        public void Remove()
        {
            DFSParent.Remove(this);
        }


        #region IDFSCriteria Members


        /// <summary>
        /// The bracket counts are stored without checks; keeping opening and closing brackets
        /// balanced is left to the code that sets them.
        /// </summary>
        public int OpeningBracketsCount
        {
            get
            {
                return _openingBracketsCount;
            }
            set
            {
                _openingBracketsCount = value;
            }
        }

        public int ClosingBracketsCount
        {
            get
            {
                return _closingBracketsCount;
            }
            set
            {
                _closingBracketsCount = value;
            }
        }

        #endregion
    }

   

}
