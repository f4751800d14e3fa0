/*
 * Formats DateTime values as SQL literal text, either for SQL Server or in the '#'-delimited form
 * used for other connection types, and prints DataSets to the console. GetDateT00 and GetDateT23
 * give the first and last second of a day for range conditions. RoundToSqlServerDate passes a
 * value through SqlDateTime to get SQL Server's stored precision.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

namespace BrivoNor.Datenbank.Util
{
	public static class DBTools
	{		

		public static string GetDate(EConnectionType conTyp, DateTime datum)
		{
			if (conTyp.Equals(EConnectionType.SqlServer))
			{
				return "'" + datum.Year.ToString("0000") +"-"+datum.Day.ToString("00")+"-"+datum.Month.ToString("00") +"'";
			}
			else
			{
                return "#" + datum.Year + "/" + datum.Month + "/" + datum.Day + "#";
			}
		}

		/// <summary>
		/// SQL Server output has the shape 'yyyy-MM-ddT00:00:00' with zero-padded parts; the other
		/// form leaves parts unpadded, so month 3 stays "3".
		/// </summary>
		public static string GetDateT00(EConnectionType conTyp, DateTime datum)
		{
			if (conTyp.Equals(EConnectionType.SqlServer))
			{
				return "'" + datum.Year.ToString("0000") +"-"+datum.Month.ToString("00")+"-"+datum.Day.ToString("00") +"T00:00:00'";
			}
			else
			{
                return "#" + datum.Year + "/" + datum.Month + "/" + datum.Day + " 00:00:00#";
			}
		}

		public static string GetDateT23(EConnectionType conTyp, DateTime datum)
		{
			if (conTyp.Equals(EConnectionType.SqlServer))
			{
				return "'" + datum.Year.ToString("0000") +"-"+datum.Month.ToString("00")+"-"+datum.Day.ToString("00") +"T23:59:59'";
			}
			else
			{
                return "#" + datum.Year + "/" + datum.Month + "/" + datum.Day + " 23:59:59#";
			}
		}

		/// <summary>
		/// The form for other connection types keeps only hours and minutes, so 9:05:30 becomes
		/// "#9:5:00#".
		/// </summary>
		public static string GetTime(EConnectionType conTyp, DateTime datum)
		{
			if (conTyp.Equals(EConnectionType.SqlServer))
			{
				return "'" + datum.Hour.ToString("00") +":"+datum.Minute.ToString("00")+":"+datum.Second.ToString("00") +"'";
			}
			else
			{
				return "#"+datum.Hour+":"+datum.Minute+":00#";
			}
		}

		/// <summary>
		/// Branches on OleDb, unlike the methods above, which branch on SqlServer, so Dynamic
		/// connections get the convert form. Style 104 tells SQL Server to read the text as
		/// dd.mm.yyyy.
		/// </summary>
		public static string GetDateTime(EConnectionType conTyp, DateTime datum)
		{
			if (conTyp.Equals(EConnectionType.OleDb))
			{
				return "#"+datum.Year+"/"+datum.Month+"/"+datum.Day+ " "+datum.Hour+":"+datum.Minute+":"+datum.Second+"#";
			}
			else
			{
				return " convert(datetime,'"+datum.ToString("dd.MM.yyyy HH:mm:ss.fff")+"',104) ";
			}
		}

		/// <summary>
		/// Produces the same output as GetDate; no time part is added.
		/// </summary>
		public static string GetDateTime00(EConnectionType conTyp, System.DateTime datum)
		{
			return GetDate(conTyp, datum);
		}


		public static void DisplayDataSet(DataSet myData)
		{
			foreach (DataTable dt in myData.Tables)
			{
				DisplayDataTable(dt);
			}
		}

		/// <summary>
		/// Writes the column captions tab-separated, then each row's values tab-separated, each row
		/// followed by a line of asterisks.
		/// </summary>
		public static void DisplayDataTable( DataTable myDT )
		{
			foreach ( DataColumn mySpalte in myDT.Columns )
			{
				Console.Write( mySpalte.Caption + "\t");
			}
			Console.WriteLine( "");
			foreach ( DataRow myROW in myDT.Rows )
			{
				foreach ( DataColumn mySPALTE in myDT.Columns ) 
				{
					Console.Write( myROW[mySPALTE] + "\t" );
				}
				Console.WriteLine( "********");
			}
		}

        /// <summary>
        /// SqlDateTime keeps time in steps of 1/300 second, so the returned value carries the
        /// rounding SQL Server applies; values outside SqlDateTime's range throw SqlTypeException.
        /// </summary>
        public static DateTime RoundToSqlServerDate(DateTime date)
        {
            SqlDateTime sDate = new SqlDateTime(date);
             return sDate.Value;
        }

        /// <summary>
        /// Null passes through unchanged.
        /// </summary>
        public static DateTime? RoundToSqlServerDate(DateTime? date)
        {
            if (!date.HasValue)
            {
                return null;
                }
            else
            {
                return RoundToSqlServerDate(date.Value);
            }
        }
	}


}
