/*
 * Base for serializable value objects that track their own lifecycle. ObjectState starts as New
 * and DeleteState as Active. Delete moves a saved object to Changed so it counts as pending again.
 * ChangedValues holds per-property values and is serialized with the object. CopyTo and CopyFrom
 * are the hooks for converting to and from an AbstractBusinessObject.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoNor.Businessobjects;

namespace BrivoNor.BusinessObjectsSL
{
	[DataContract]
	public abstract class AbstractVOObject
	{
		private Dictionary<string, object> _changedValues;
		private EDeleteState _deleteState = EDeleteState.Active;
		private EObjectState _objectState = EObjectState.New;

		/// <summary>
		/// Creates the dictionary on first read, so code using this accessor never sees null.
		/// </summary>
		private Dictionary<string, object> changedValues
		{
			get
			{
				if (_changedValues == null)
				{
					_changedValues = new Dictionary<string, object>();
				}
				return _changedValues;
			}
		}

		/// <summary>
		/// Setting the field to null means the public ChangedValues getter returns null afterwards.
		/// </summary>
		public void ClearChangedValues()
		{
			if (_changedValues != null)
			{
				_changedValues = null;
			}
		}

		[DataMember]
		public Dictionary<string, object> ChangedValues
		{
			// Returns the field as is, which is null until something assigns or creates it.
			get { return _changedValues; }
			set { _changedValues = value; }
		}

		public virtual AbstractBusinessObject CopyTo()
		{
			// The base version yields null, so callers get null unless a derived type overrides
			// it.
			return null;
		}

		public virtual AbstractVOObject CopyFrom(AbstractBusinessObject abstractObject)
		{
			return this;
		}

		protected virtual void onPropertyChanged(string propertyName)
		{
		}

		[DataMember]
		public EDeleteState DeleteState
		{
			get { return _deleteState; }
			set { _deleteState = value; }
		}
		[DataMember]
		public EObjectState ObjectState
		{
			get { return _objectState; }
			set { _objectState = value; }
		}

		public bool IsSaved()
		{
			return ObjectState == EObjectState.Saved;
		}

		public bool IsNew()
		{
			return ObjectState == EObjectState.New;
		}

		public virtual void Delete()
		{
			_deleteState = EDeleteState.Deleted;
			// New and Changed objects keep their state; only Saved becomes Changed.
			if (_objectState == EObjectState.Saved)
			{
				_objectState = EObjectState.Changed;
			}
		}
	}
}
