/*
 * Keeps one shared PrintSettingDAC and exposes insert, update, delete and list-all as static
 * methods. The DataObject attributes let data-bound components discover those methods. The
 * instance is created lazily by Instance, or earlier and uninitialized through
 * CreateInstanceWithoutInitialization, and its constructor registers it with DatabaseManager.
 */
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using System.Collections.Generic;
using System.ComponentModel;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// 
	/// This is the DataAcessComponent for the businessobject PrintSetting.
	/// Do register this tool class for providing additional functions.
	/// 
	/// </summary>
	[DataObject(true)]
	public class PrintSettingDAC : PrintSettingDACBase
		{
	private static PrintSettingDAC _instance;
	
	static PrintSettingDAC()
	  {
    }
	
	private PrintSettingDAC(bool initializeLater) : base(initializeLater)
	  {
		  
		  // Registration happens on every construction, so whichever creation path runs first is
		  // the instance DatabaseManager holds for PrintSettingEntity.
		  DatabaseManager.Instance.RegisterBusinessObjectDAC<PrintSettingEntity>(this);
	    
    }
	

	
	/// <summary>
	/// Builds the instance with initializeLater true only if none exists yet. If this runs first,
	/// Instance later returns this object instead of building one with false. If Instance ran
	/// first, this call does nothing.
	/// </summary>
	public static void CreateInstanceWithoutInitialization()
	  {
		  if(_instance == null)
			  _instance = new PrintSettingDAC(true);
    }
    
    public static PrintSettingDAC Instance 
      {
      	get 
          { 
            if( _instance == null )
              {
                _instance = new PrintSettingDAC(false);
              }
            
            return _instance;
          }
      }
      
      #region User defined functions
      

		

		/// <summary>
		/// Each static method goes through Instance, so calling one first creates and registers the
		/// DAC.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		public static void Insert(PrintSettingEntity _printSetting) 
  		{
  			Instance.insert(_printSetting);
  		}
  		
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(PrintSettingEntity _printSetting)
  		{
 			Instance.update(_printSetting);
 		}
 		
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(PrintSettingEntity _printSetting)
  		{
 			Instance.delete(_printSetting);
 		}
		
		/// <summary>
		/// Named FindAllStatic so it does not collide with the inherited instance method FindAll,
		/// which it calls.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public static List<PrintSettingEntity> FindAllStatic() 
  		{
  			return Instance.FindAll();
  		}



      #endregion



		}
	}
