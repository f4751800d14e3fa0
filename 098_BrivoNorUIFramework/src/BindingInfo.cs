/*
 * Works out the element type behind a Windows Forms BindingSource and, when first asked, builds a
 * DatasourceObjectObserver for that type that is bound to the same BindingSource. The constructor
 * finds the type by reflection and stores it through DataSource. An observer is made only for
 * types derived from AbstractBusinessObject.
 */
using BrivoNor.Businessobjects;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace BrivoNor.UIFramework
{
	/// <summary>
	/// The BindingInfo descriped the BindingSource containing the datasource and the internally of type of the BindingSource to be able to create ObjectObserver during initialization.
	/// </summary>
	public class BindingInfo
	{
		private Type _type;
		private object _dataSource;

		private BindingSource _bindingSource;
		
		private IDataSourceObjectObserver _dataSourceObjectObserver;
		
		#region Determine Type of Datasource
		
		/// <summary>
		/// Follows chained BindingSources by recursion down to the innermost data source, takes its
		/// element type, then narrows that type by this source's DataMember.
		/// </summary>
		private Type getTypeFromBS(BindingSource bs, string dataMember)
		{
			Type type = null;
			
			if (bs.DataSource is BindingSource)
			{
				type = getTypeFromBS((BindingSource) bs.DataSource, bs.DataMember);
			}
			else
			{
				type = Tools.GetTypeFromObject(bs.DataSource);
			}
			
			if (type == null)
			{
				return null;
			}
			
			PropertyInfo propertyInfo = null;
			if (! string.IsNullOrEmpty(bs.DataMember))
			{
				propertyInfo = type.GetProperty(bs.DataMember);
			}
			
			// A DataMember that names a generic property narrows to its first type argument, so
			// DataMember "Orders" of type List<Order> gives Order. An empty or unmatched
			// DataMember, or a non-generic property, keeps the outer type.
			if (propertyInfo == null || propertyInfo.PropertyType.GetGenericArguments().Length == 0)
			{
				return type;
			}
			else
			{
				return propertyInfo.PropertyType.GetGenericArguments()[0];
			}
		}
		#endregion
		
		/// <summary>
		/// The constructor initializes the BindingInfo with a BindingSource.
		/// </summary>
		public BindingInfo(BindingSource bindingSource)
		{
			_bindingSource = bindingSource;
			
			DataSource = getTypeFromBS(_bindingSource, _bindingSource.DataMember);
		}
		
		public object DataSource
		{
			get
			{
				return _dataSource;
			}
			// Sets _type only for a Type, a BindingSource or an IList; any other value leaves
			// _type as it was.
			set
			{
				_dataSource = value;
				
				if (_dataSource is Type)
				{
					_type = (Type)_dataSource;
					return;
				}
				
				if (_dataSource is BindingSource)
				{
					_type = ((BindingSource) _dataSource).List.GetType().GetGenericArguments()[0];
					return;
				}
				
				if (_dataSource is System.Collections.IList)
				{
					_type = Tools.GetTypeFromObject(_dataSource);
					return;
				}
			}
		}
		
		#region DataSourceObjectObserver
		
		private bool isAbstractBO(Type type)
		{
			if (type == null)
			{
				return false;
			}
			
			if (type == typeof(AbstractBusinessObject))
			{
				return true;
			}
			
			// Walks up the chain of base types; object's base type is null, so the walk ends there
			// with false.
			return isAbstractBO(type.BaseType);
		}

		private void createObjectObserver()
		{
			Type observerType = null;
			
			if (isAbstractBO(_type))
			{
				observerType = typeof(DatasourceObjectObserver<>);
			}
			
			// For any other type no observer is made, so the field stays null and the
			// DataSourceObjectObserver getter retries creation on every call and returns null.
			if (observerType == null)
			{
				return;
			}
			
			Type[] typeParameters = new Type[1] {_type};
			Type constructedType = observerType.MakeGenericType(typeParameters);
			_dataSourceObjectObserver = (IDataSourceObjectObserver) Activator.CreateInstance(constructedType);
			_dataSourceObjectObserver.BindingSource = _bindingSource;
		}
		
		/// <summary>
		/// Is true if the ObjectObserver has been initialized.
		/// </summary>
		public bool IsDataSourceObjectObserverAlreadyCreated
		{
			get {
				return _dataSourceObjectObserver != null;
			}
		}
		
		/// <summary>
		/// Returns the ObjectObserver.
		/// </summary>
		public IDataSourceObjectObserver DataSourceObjectObserver
		{
			get {
				if (_dataSourceObjectObserver == null)
				{
					createObjectObserver();
				}
				
				return _dataSourceObjectObserver;
			}
		}
		
		#endregion
	
		public Type Type
		{
			get { return _type; }
			set { _type = value; }
		}
	}
}
