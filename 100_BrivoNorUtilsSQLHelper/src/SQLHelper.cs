/**
 * http://msdn.microsoft.com/en-us/library/cc281331.aspx
 * http://msdn.microsoft.com/en-us/library/ms143741.aspx
 * http://msdn.microsoft.com/en-us/library/ms441987.aspx
 * http://msdn.microsoft.com/en-us/library/cc281956.aspx
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Text.RegularExpressions;

namespace BrivoNor.Utils.SQLHelper {
    public class SQLHelper {
        
        /**
         * Get the Server DataTable
         * http://msdn.microsoft.com/en-us/library/system.data.datatable.columns.aspx
         * 
         * trying to install a second instance of SQL Server - Setup error
         * http://support.microsoft.com/kb/913307
         */
        public static DataTable GetServerDataTable() {
            // Create a SqlDataSourceEnumerator instance and return all available 
            // servers.

            // http://msdn.microsoft.com/en-us/library/system.data.sql.sqldatasourceenumerator.aspx
            SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
            // Each call scans the network again, so every public method here runs a fresh, slow
            // enumeration. Results can differ between calls, and servers that don't answer in time
            // are missing.
            return instance.GetDataSources();
        }

        /**
         * converts the DataTable into a sorted List
         */
        public static List<string> GetServerStringList() {

            List<string> servers = new List<string>();

            // List the returned rows.
            foreach (DataRow row in GetServerDataTable().Rows) {
                // The cast assumes ServerName is never DBNull. A server with several instances
                // appears once per instance, so duplicates remain after sorting.
                servers.Add((string)row["ServerName"]);
            }
            servers.Sort();
            return servers;

        }

        /**
         * check if this machine has a SQL Server 2005 installed.
         * Throw Exception if no server found.
         */
        public static bool IsSingleInstanceOnLocalhost() {

            // Only exact 9.x rows for this machine's name count. Zero rows throws instead of
            // returning false, so callers must catch the exception when there is no 2005 install.
            DataRow[] rows = GetServerDataTable().Select("ServerName = '" + System.Environment.MachineName + "' AND Version like '9.%'");

            if (rows.Length == 0) {
                throw new System.Exception("No Server with version 9.xxx installed on this machine!");
            } else if (rows.Length > 1) {
                return false;
            } else {
                return true;
            }
        }

        /**
         * Check if Instance name already installed on this machine
         */
        public static bool InstanceAlreadyExists(String instanceName) {
            // Any matching row counts. A bare server name matches when that server has any
            // instance at all.
            if (GetInstanceInfo(instanceName).Length > 0) {
                return true;
            } else {
                return false;
            }
        }

        /**
         * Return if the Server already has an SQL Server installed -> it can not be assumed that 
         * server is the local host.
         * Versions jump between 8.xxx (2000) and 9.xxx (2005)
         */
        public static bool ServerAlreadyInstalled(String servername) {

            // Only 8.x and 9.x versions count as installed, so a server that reports any other
            // version returns false.
            DataRow[] rows = GetServerDataTable().Select("ServerName = '" + EscapeFilterValue(servername) + "' AND ( Version like '8.%' or Version like '9.%')");
            if (rows.Length > 0) {
                return true;
            } else {
                return false;
            }
        }

        /**
         * Check if the Server exists
         * <remark>Does not find an SQL Server if there is no SQL Server Service installed</remark>
         */
        public static bool ServerExists(String servername) {
            foreach (DataRow row in GetServerDataTable().Rows) {
                // This is a case-insensitive ordinal compare, like the DataTable Select
                // filters used by the other methods.
                if (row["ServerName"].ToString().Equals(servername, StringComparison.OrdinalIgnoreCase)) {
                    return true;
                }
            }
            return false;
        }

        /**
         * Get List of all instances
         */
        public static List<string> GetListOfInstanceNames() {
            return GetListOfInstanceNames(null);
        }

        /**
         * Get List of all instances, filter with parameters
         */
        public static List<string> GetListOfInstanceNames(string servername) {

            DataRow[] rows;
            string condition = "";

            // A null or empty name leaves the filter empty, and Select("") returns every row.
            if (servername != null && servername.Length > 0) {
                condition = "ServerName = '" + EscapeFilterValue(servername) + "'";
            }

            rows = GetServerDataTable().Select(condition);

            List<string> result = new List<string>();

            foreach (DataRow row in rows) {

                // This relies on column order: 0 is the server and 1 is the instance. A non-empty
                // instance gives "SERVER\INSTANCE", and the default instance gives just "SERVER".
                string s = row[0].ToString();

                if (row[1].ToString().Length > 0) {
                    s += "\\" + row[1].ToString();
                }

                result.Add(s);
            }

            return result;

        }

        /**
         * At least 8 characters required for sa password. 
         * Strong passwords cannot use prohibited conditions or terms, including:
         *  a blank or NULL condition
         *  "Password"
         *  "Admin"
         *  "Administrator"
         *  "sa"
         *  "sysadmin"
         * A strong password must satisfy the following four criteria:
         *  It must contain uppercase letters.
         *  It must contain lowercase letters.
         *  It must contain numbers.
         *  It must contain non-alphanumeric characters; for example, #, %, or ^.
         * (regex from http://regexlib.com/REDetails.aspx?regexp_id=218) At least one upper case English letter, one lower case English letter, one digit, one special character, minimum 8 characters
         * "^(?=.*\\d)(?=.*[a-z])(?=.*[A-Z])(?=.*\\W).{8,}$"
         * regex tutorial: http://www.codeproject.com/KB/dotnet/regextutorial.aspx#TOC21
         **/
        public static bool CheckSQLStrongPassword(string password) {
            // The null check comes first so Length is never read on null. Length 0 is already
            // covered by Length < 8.
            if (password == null || password.Length == 0 || password.Length < 8) {
                throw new ArgumentOutOfRangeException("password", "At least 8 characters required for sa password.");
            }
            // This is an ordinal, case-sensitive test. The longer terms match as substrings and "sa"
            // only as the whole password, so "SA" or "password" pass this step.
            // "Administrator" is covered by "Admin" already.
            if (password.Contains("Password") || password.Contains("Admin") || password.Contains("Administrator") || password.Equals("sa") || password.Contains("sysadmin")) {
                throw new ArgumentException("Strong passwords cannot use prohibited conditions or terms, including:  a blank or NULL condition, \"Password\", \"Admin\", \"Administrator\", \"sa\", \"sysadmin\"");
            }
            // The lookaheads need a digit, a lowercase and an uppercase ASCII letter, and one \W
            // character. Underscore counts as \w, so it does not satisfy the special-character
            // rule.
            Regex strongPasswordFormat = new Regex("^(?=.*\\d)(?=.*[a-z])(?=.*[A-Z])(?=.*\\W).{8,}$");

            if (!strongPasswordFormat.IsMatch(password)) {
                throw new ArgumentException("A strong password must satisfy the following four criteria: It must contain uppercase letters. It must contain lowercase letters. It must contain numbers. It must contain non-alphanumeric characters; for example, #, %, or ^.");
            }

            return true;
        }

        /**
         * Instance Name rules:
         * 
         * Instance names cannot contain the terms "Default," "MSSQLServer," or other reserved keywords. 
         * If a reserved keyword is used in an instance name, a Setup error will occur.
         * Instance names are limited to 16 characters.
         * The first character in the instance name must be a letter or an underscore (_). 
         * Acceptable letters are those defined by the Unicode Standard 2.0, including Latin characters a-z, A-Z, 
         * and letter characters from other languages.
         * Subsequent characters can be letters defined by the Unicode Standard 2.0, decimal numbers from Basic Latin 
         * or other national scripts, the dollar sign ($), or an underscore (_).
         * Embedded spaces or other special characters are not allowed in instance names; 
         * nor are the backslash (\), comma (,), colon (:), semi-colon (;), single quote ('), ampersand (&), or at sign (@).
         * from http://msdn.microsoft.com/en-us/library/ms144259.aspx
         * 
         * To install an additional instance of SQL Server, the following conditions must be met:
         * You must have SQL Server 2005 Setup files that are the same version and service pack as your existing SQL Server 2005 instance(s). 
         * For example, if you install additional default and named instances from the same build on a computer, setup will succeed. 
         * If you install the additional instance from a different build or service pack, or have service packs installed on other instances, setup will fail. 
         * In this case, upgrade; do not attempt instance side-by-side installation.
         * Do not attempt to install an instance on a virtual server that already contains an instance of the same name.
         * You must have administrator privileges.
         * You must create an instance name that is unique for the computer. Instance names cannot contain the terms "Default," "MSSQLServer," or other 
         * reserved keywords. A valid instance name must contain no more than 16 characters, start with a letter or an underscore (_), and 
         * subsequent characters can be Unicode 2.0 characters from the Latin, Greek, Cyrillic, Coptic, Armenian, Hebrew, Arabic, 
         * Devanagari, Bengali, Gurmukhi, Gujarati, Oriya, Tamil, Telugu, Kannada, Malayalam, Thai, Lao, Tibetan, Georgian, 
         * Hangul, Japanese Katakana, and Japanese Hiragana sets. Embedded spaces or other special characters are not allowed. 
         * Nor are the backslash (\), comma (,), colon (:), semi-colon (;), single quote ('), ampersand (&), or at sign (@) allowed. 
         * Instance IDs must obey the identifier rules enforced by the SQL Server tools and SQL Distributed Management Objects (SMO). 
         * All identifiers:
         * 1. Must be 128 characters or less.
         * 2. Must begin with one of the letters: a-z, A-Z, _, @, # (case insensitive).
         * 3. Subsequent characters can be any combination of letters, numbers, and symbols @, #, $, _. (The symbols beyond _ are there for system internal use.) 
         * 4. Cannot contain embedded spaces.
         * 5. Cannot be any SQL Server reserved keyword (for example, USER).
         * If you would like to upgrade your existing instance to SQL Server 2005, you must use setup. 
         * Do not attempt to rename instances or manually update identification information in the registry. 
         * No other upgrade technique is supported.
         **/
        public static bool CheckSQLInstanceName(string instanceName) {
            // The keyword check is case-sensitive and matches substrings, so "MyDefault1" is
            // rejected while "default" passes here. A null name skips it and reaches IsMatch,
            // which throws ArgumentNullException.
            if (instanceName != null && instanceName.Length > 0) {
                if (instanceName.Contains("Default") || instanceName.Contains("MSSQLServer")) {
                    throw new ArgumentException("Instance name must NOT contain reserved keywords and \"Default\" or \"MSSQLServer\".");
                }
            }

            // Case-insensitive, so [a-zA-Z_] matches any case anyway. Length is 1 to 16: one
            // leading letter or underscore, then up to 15 \w or $ characters.
            Regex validInstanceNameFormat = new Regex("^[a-zA-Z_][\\w$]{0,15}$", RegexOptions.IgnoreCase);
            if (!validInstanceNameFormat.IsMatch(instanceName)) {
                string message = "A valid instance name must satisfy the following criteria:";
                message += Environment.NewLine + "Instance names cannot contain the terms \"Default,\" \"MSSQLServer,\" or other reserved keywords. If a reserved keyword is used in an instance name, a Setup error will occur.";
                message += Environment.NewLine + "Instance names are limited to 16 characters.";
                message += Environment.NewLine + "The first character in the instance name must be a letter or an underscore (_). Acceptable letters are those defined by the Unicode Standard 2.0, including Latin characters a-z, A-Z, and letter characters from other languages.";
                message += Environment.NewLine + "Subsequent characters can be letters defined by the Unicode Standard 2.0, decimal numbers from Basic Latin or other national scripts, the dollar sign ($), or an underscore (_).";
                message += Environment.NewLine + "Embedded spaces or other special characters are not allowed in instance names; nor are the backslash (\\), comma (,), colon (:), semi-colon (;), single quote ('), ampersand (&), or at sign (@).";
                throw new ArgumentException(message);
            }
            return true;
        }

        /**
         * Print all server infos form DataTable
         * 
         * based on http://msdn.microsoft.com/en-us/library/system.data.datatable.columns.aspx
         */
        public static void PrintAllServerInfos() {
            //Print column header names
            DataTable servers = GetServerDataTable();
            foreach (DataRow serverRow in servers.Rows) {
                foreach (DataColumn col in servers.Columns) {
                    // Columns are read from the table itself, so every column the enumerator
                    // returns is printed, not only a fixed set.
                    Console.Out.WriteLine("{0} = {1}", col.ColumnName, serverRow[col]);
                }
                Console.Out.WriteLine("============================");
            }
        }

        /**
         * Get the server info
         * When parameter only contains server -> return that server only
         * When parameter contains local server and instance -> return that server and instance
         * When parameter only contains instance of local server -> return that instance
         * When parameter only contains any server -> return an empty array
         * <returns>array of rows containing the info for server and instance</returns>
         * http://msdn.microsoft.com/en-us/library/system.data.datatable.select.aspx
         */
        public static DataRow[] GetInstanceInfo(string instanceName) {

            // A null instanceName throws here. "A\B\C" keeps only A and B, and the rest is
            // ignored.
            string[] nameParts = instanceName.Split('\\');
            string condition = "";

            // With no backslash the value is first tried as a server name. Only if no row has that
            // server is it treated as an instance on this machine.
            if (nameParts.Length == 1) {
                condition += "Servername = '" + EscapeFilterValue(nameParts[0]) + "'";
                DataRow[] result = GetServerDataTable().Select(condition);
                if (result.Length > 0) {
                    return result;
                } else {
                    // instance name passed, not server. try local server instance
                    condition = "Servername = '" + Environment.MachineName + "' and InstanceName = '" + EscapeFilterValue(nameParts[0]) + "'";
                    return GetServerDataTable().Select(condition);
                }
            } else {
                condition += "Servername = '" + EscapeFilterValue(nameParts[0]) + "'";
                condition += " and InstanceName = '" + EscapeFilterValue(nameParts[1]) + "'";
                return GetServerDataTable().Select(condition);
            }
        }


        /**
         * Use this method to return the SQL Server version from either
         * the server name or the instance name (which is given as SERVER\INSTANCE)
         * 
         * http://msdn.microsoft.com/en-us/library/cc281939.aspx
         */
        public static string GetInstanceVersion(string instanceName) {
            // instance of SQL Server already installed on this machine?

            DataRow[] rows = GetInstanceInfo(instanceName);

            // A single row is unambiguous. With several rows, the version of the default
            // instance row (empty InstanceName) is returned. Otherwise null
            // means no result or ambiguous.
            if (rows.Length == 1) {
                return rows[0]["version"].ToString();
            } else {
                foreach (DataRow row in rows) {
                    if (row["instancename"].ToString() == "") {
                        return row["version"].ToString();
                    }
                }
                return null;
            }
        }

        /**
         * Escapes single quotes so a value can be used inside a quoted filter expression
         */
        private static string EscapeFilterValue(string value) {
            // Doubling the quote keeps a value like O'Brien inside the quoted filter literal, so
            // "O'Brien" becomes "O''Brien".
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
