/*
 * Turns the configuration object of each test suite into an XML string and back. One XmlSerializer
 * per configuration type is held in static fields and shared by both directions. Deserializing
 * picks the serializer by the test suite GUID, while serializing picks it by the runtime type of
 * the object. A round trip therefore works only when the GUID given to
 * DeserializeConfigurationObject matches the type that produced the string. A suite or type
 * without a serializer ends in NotImplementedException.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.Configuration
{
	/// <summary>
	/// Funktionssammlung zum Holen und Setzen der TestsuiteConfiguration-Strings.
	/// </summary>
	/// <remarks>
	/// Dwurde nicht als Methode in TestsuiteConfiguration implementiert, da die Konfiguration mit in den Testeinheiten
	/// verwendet wird, somit der Deserializter in jeder Testeinheit ins PortableApp einkompiliert werden müsste.
	/// In der Business-Dll bleibt der Code auf das beschränkt was verwendet wird.
	/// </remarks>
	public static class MLDConfigurationFacade
	{
		#region Serializer-Deserializer

		/// <summary>
		/// Each serializer is built once, when the class is first used, and is then reused for
		/// every call, instead of constructing a new XmlSerializer per conversion.
		/// </summary>
		private static XmlSerializer _loadedJumpSerializer = new XmlSerializer( typeof( LoadedJumpConfigurationVO ) );
		private static XmlSerializer _baseJumpSerializer = new XmlSerializer( typeof( BaseJumpConfigurationVO ) );
		private static XmlSerializer _reactiveJumpSerializer = new XmlSerializer( typeof( ReactiveJumpConfigurationVO ) );
		private static XmlSerializer _isoTestSerializer = new XmlSerializer( typeof( IsoTestConfigurationVO ) );
		private static XmlSerializer _benchTestSerializer = new XmlSerializer( typeof( BenchTestConfigurationVO ) );
		private static XmlSerializer _seriesJumpSerializer = new XmlSerializer( typeof( SeriesJumpConfigurationVO ) );
		private static XmlSerializer _tappingSerializer = new XmlSerializer( typeof( TappingConfigurationVO ) );

		#endregion

		/// <summary>
		/// Compares the GUID against the suite constants in turn and returns the matching VO, boxed
		/// as object. A null string already fails in the StringReader constructor. XML that does
		/// not fit the chosen type makes Deserialize throw InvalidOperationException.
		/// </summary>
		public static object DeserializeConfigurationObject( Guid testSuiteID, string serializedConfigurationObject )
		{
			using( StringReader stringReader = new StringReader( serializedConfigurationObject ) )
			{
				if( testSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE )
				{
					return (LoadedJumpConfigurationVO) _loadedJumpSerializer.Deserialize( stringReader );
				}
				if( testSuiteID == TestSuiteEntity.BASE_JUMP_TEST_SUITE )
				{
					return (BaseJumpConfigurationVO) _baseJumpSerializer.Deserialize( stringReader );
				}
				if( testSuiteID == TestSuiteEntity.REACTIVE_JUMP_TEST_SUITE )
				{
					return (ReactiveJumpConfigurationVO) _reactiveJumpSerializer.Deserialize( stringReader );
				}
				if( testSuiteID == TestSuiteEntity.ISOMETRIC_TEST_SUITE )
				{
					return (IsoTestConfigurationVO) _isoTestSerializer.Deserialize( stringReader );
				}
				if( testSuiteID == TestSuiteEntity.BENCH_TEST_SUITE )
				{
					return (BenchTestConfigurationVO) _benchTestSerializer.Deserialize( stringReader );
				}
				if( testSuiteID == TestSuiteEntity.SERIESJUMP_TEST_SUITE )
				{
					return (SeriesJumpConfigurationVO) _seriesJumpSerializer.Deserialize( stringReader );
				}
				if( testSuiteID == TestSuiteEntity.TAPPING_TEST_SUITE )
				{
					return (TappingConfigurationVO) _tappingSerializer.Deserialize( stringReader );
				}

				// An unknown suite GUID reaches this line. The using block still disposes the
				// reader on the way out.
				throw new NotImplementedException();
			}
		}

		#region SerializeConfigurationObject

		/// <summary>
		/// Tests the object with is checks in a fixed order and serializes it with the first
		/// serializer whose type matches. A null argument matches none of the checks and ends in
		/// the NotImplementedException below.
		/// </summary>
		public static string SerializeConfigurationObject( object realConf )
		{
			if( realConf is LoadedJumpConfigurationVO )
			{
				using( StringWriter sw = new StringWriter() )
				{
					_loadedJumpSerializer.Serialize( sw, realConf );
					// Returns the complete XML document that was written into the StringWriter,
					// including its XML declaration. This string is what
					// DeserializeConfigurationObject expects back.
					return sw.ToString();
				}
			}
			else if( realConf is BaseJumpConfigurationVO )
			{
				using( StringWriter sw = new StringWriter() )
				{
					_baseJumpSerializer.Serialize( sw, realConf );
					return sw.ToString();
				}
			}
			else if( realConf is ReactiveJumpConfigurationVO )
			{
				using( StringWriter sw = new StringWriter() )
				{
					_reactiveJumpSerializer.Serialize( sw, realConf );
					return sw.ToString();
				}
			}
			else if( realConf is IsoTestConfigurationVO )
			{
				using( StringWriter sw = new StringWriter() )
				{
					_isoTestSerializer.Serialize( sw, realConf );
					return sw.ToString();
				}
			}
			else if( realConf is BenchTestConfigurationVO )
			{
				using( StringWriter sw = new StringWriter() )
				{
					_benchTestSerializer.Serialize( sw, realConf );
					return sw.ToString();
				}
			}
			else if( realConf is SeriesJumpConfigurationVO )
			{
				using( StringWriter sw = new StringWriter() )
				{
					_seriesJumpSerializer.Serialize( sw, realConf );
					return sw.ToString();
				}
			}
			else if( realConf is TappingConfigurationVO )
			{
				using( StringWriter sw = new StringWriter() )
				{
					_tappingSerializer.Serialize( sw, realConf );
					return sw.ToString();
				}
			}
			//Ein XmlSerializer existiert noch nicht für dieses Testsuit
			throw new NotImplementedException();
		}

		#endregion
	}
}
