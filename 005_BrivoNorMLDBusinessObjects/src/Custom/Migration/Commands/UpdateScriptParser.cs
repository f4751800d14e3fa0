/*
 * Turns a line-based SQL update script into a tree of migration commands, and separately rewrites
 * scripts with schema-qualified names. ParseUpdateScript pulls one top-level command at a time
 * from getNextCommand. That method gathers plain statements into NonQueryCommand or
 * UpdateFromInnerJoinCommand objects, and turns IF EXISTS or IF NOT EXISTS lines with BEGIN ...
 * END blocks into IfElseCommand trees by recursing through readBeginEndBlock. These helpers share
 * one ParseState per StreamReader: a pushed-back line, a flag set at END or ELSE, and the SET
 * variables. The conversion method reads the reader directly and does not use that state.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System;

namespace BrivoNor.MLD.BusinessObjects.Custom.Migration.Commands
{
    public class UpdateScriptParser
    {
        #region constants
        /// <summary>
        /// Keywords are compared with the trimmed, upper-cased line, so they match in any letter
        /// case. The two IF forms need the trailing space, so IF EXISTS( written without a space
        /// falls through as plain SQL.
        /// </summary>
        private const string COMMENT_STATEMENT = "--";
        private const string IFNOT_STATEMENT = "IF NOT EXISTS ";
        private const string IF_STATEMENT = "IF EXISTS ";
        private const string ELSE_STATEMENT = "ELSE";
        private const string BEGIN_STATEMENT = "BEGIN";
        private const string END_STATEMENT = "END";
        private const string GO_STATEMENT = "GO";
        private const string DECLARE_STATEMENT = "DECLARE";
        private const string SET_STATEMENT = "SET";
        private const string EXEC_STATEMENT = "EXEC SP_EXECUTESQL";

        private const string COOMOBBAL_SCHEMANAME = "CooMobBal";
        private const string GAME_SCHEMANAME = "Game";
        private const string MUSCULAREND_SCHEMANAME = "MuscularEnd";
        private const string SKIING_SCHEMANAME = "Skiing";
        private const string SKIJUMPING_SCHEMANAME = "SkiJumping";
        private const string SWIMMING_SCHEMANAME = "Swimming";
        private const string ENDURANCE_SCHEMANAME = "Endurance";
        private const string THEMISYNC_SCHEMANAME = "ThemiSync";
        private const string MLD_SCHEMANAME = "Mld";
        private const string TRT_SCHEMANAME = "Trt";
        private const string CORE_SCHEMANAME = "Core";
        private const string REPORTS_SCHEMANAME = "Reports";

        private const string INFORMATIONSCHEMA_TABLENAME_FIELD = "TABLE_NAME";
        private const string INFORMATIONSCHEMA_TABLESCHEMA_FIELD = "TABLE_SCHEMA";
        #endregion

        #region Regex
        private static readonly Regex SET_EXEC_REGEX = new Regex(@"SET\s*@(?<variable>[a-zA-Z0-9]*)\s*=\s*'(?<statement>.*)'", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        private static readonly Regex EXEC_REGEX = new Regex(@".*@(?<variable>[a-zA-Z0-9]*).*", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        /// <summary>
        /// Splits UPDATE &lt;table&gt; SET &lt;set&gt; FROM &lt;from&gt;. The set part may not
        /// contain the word WHERE, so a FROM that comes after a WHERE is not taken as this form.
        /// The from part runs only to the end of its line.
        /// </summary>
        private static readonly Regex UPDATE_FROM_REGEX = new Regex(@"\s*UPDATE\s*(?<table>.*)\s*SET\s*(?<set>(?:(?!\bWHERE\b).)*)\s*FROM\s*(?<from>.*)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        /// <summary>
        /// Takes the table after INNER JOIN and skips an optional alias, with or without AS, before
        /// ON. For example, FROM T INNER JOIN [Mld].[Advice] AS a ON ... gives [Mld].[Advice].
        /// </summary>
        private static readonly Regex JOIN_TABLENAME_REGEX = new Regex(@".*INNER JOIN\s*(?<table>[a-zA-Z0-9_\[\]\.]*)(?:\s+(?:AS\s+)?[a-zA-Z0-9_\[\]]+)?\s*ON.*", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        /// <summary>
        /// Captures the value side of each name = value pair. The = needs one whitespace character
        /// on each side, so T.A = J.B, T.C = J.D gives J.B and J.D, while T.A=J.B matches nothing.
        /// </summary>
        private static readonly Regex SETFIELDS_REGEX = new Regex(@"[a-zA-Z\[\]\.0-9]*\s=\s(?<field>.[a-zA-Z\[\]\.0-9]*)\s*", RegexOptions.Multiline | RegexOptions.IgnoreCase);

        private static readonly IEnumerable<string> ALL_SCHEMA_NAMES = new List<string>(new[]{
                                                                                                COOMOBBAL_SCHEMANAME, 
                                                                                                GAME_SCHEMANAME, 
                                                                                                MUSCULAREND_SCHEMANAME, 
                                                                                                SKIING_SCHEMANAME,
                                                                                                SKIJUMPING_SCHEMANAME,
                                                                                                SWIMMING_SCHEMANAME,
                                                                                                ENDURANCE_SCHEMANAME,
                                                                                                THEMISYNC_SCHEMANAME,
                                                                                                MLD_SCHEMANAME,
                                                                                                TRT_SCHEMANAME,
                                                                                                CORE_SCHEMANAME,
                                                                                                REPORTS_SCHEMANAME});

        /// <summary>
        /// The quoted value must be in schema.table form; a name without a dot does not match, and
        /// the line is kept as it is.
        /// </summary>
        private static Regex TABLENAME_REGEX = new Regex(@"^(?<before>.*)TABLE_NAME\s*=\s*'(?<schema>[a-zA-Z0-9]*)\.(?<table>[a-zA-Z0-9]*)'(?<after>.*)$", RegexOptions.Multiline | RegexOptions.IgnoreCase);

        /// <summary>
        /// Keyed by the reader, so separate scripts keep separate state, and an entry goes away
        /// with its reader. GetOrCreateValue creates a fresh ParseState the first time a reader is
        /// seen.
        /// </summary>
        private static readonly ConditionalWeakTable<StreamReader, ParseState> parseStates = new ConditionalWeakTable<StreamReader, ParseState>();
        #endregion

        #region Public Methods
        /// <summary>
        /// Yields commands as the enumeration proceeds, reading the stream on demand, and stops at
        /// the first null from getNextCommand. lineNumber carries across calls, so error messages
        /// count from the top of the script.
        /// </summary>
        public static IEnumerable<IMigrationCommand> ParseUpdateScript(StreamReader updateScript)
        {
            IMigrationCommand nextCommand;
            int lineNumber = 0;
            while ((nextCommand = getNextCommand(updateScript, ref lineNumber)) != null)
            {
                yield return nextCommand;
            }
        }

        /// <summary>
        /// Rewrites each line and returns the whole script with a line break after every line. A
        /// line containing TABLE_NAME, in any case, gets only the TABLE_NAME split and never the
        /// bracket rewrite. Any other line has each known [Schema. prefix closed, so [Mld.Advice]
        /// becomes [Mld].[Advice].
        /// </summary>
        public static string ConvertUpdateScriptToSchemaQualifiedSQLServerVersion(StreamReader updateScript)
        {
            StringBuilder sb = new StringBuilder();
            string line;
            while ((line = updateScript.ReadLine()) != null)
            {
                if (line.ToUpper().Contains(INFORMATIONSCHEMA_TABLENAME_FIELD))
                {
                    if (TABLENAME_REGEX.IsMatch(line))
                    {
                        //TABLE_NAME = 'Exercise'
                        Match tableNameMatch = TABLENAME_REGEX.Match(line);
                        string beforeTable = tableNameMatch.Groups["before"].Value;
                        string schemaName = tableNameMatch.Groups["schema"].Value;
                        string tableName = tableNameMatch.Groups["table"].Value;
                        string afterTable = tableNameMatch.Groups["after"].Value;
                        // For example, WHERE TABLE_NAME = 'Mld.Advice') becomes WHERE TABLE_NAME =
                        // 'Advice' AND TABLE_SCHEMA = 'Mld').
                        line = beforeTable + "TABLE_NAME = '" + tableName + "' AND TABLE_SCHEMA = '" + schemaName + "'" + afterTable;
                    }
                }
                else
                {
                    foreach(string schemaName in ALL_SCHEMA_NAMES)
                    {
                        string search = "[" + schemaName + ".";
                        // Contains here is case-sensitive, so [mld. is not rewritten. Replace
                        // changes every occurrence on the line.
                        if(line.Contains(search))
                        {
                            line = line.Replace(search, "[" + schemaName + "].[");
                        }
                    }
                }               
                sb.AppendLine(line);
            }
            return sb.ToString();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Reads lines until it has one command to return. It collects plain SQL into builders, one
        /// per statement, and returns early when a block or IF starts, with any SQL read before it
        /// placed first. It also returns when END or ELSE closes the enclosing block. A new builder
        /// starts after GO, after a line ending in ;, and after each EXEC. The result is null when
        /// nothing was collected.
        /// </summary>
        private static IMigrationCommand getNextCommand(StreamReader updateScript, ref int lineNumber)
        {
            string line;
            List<StringBuilder> sqlBuilders = new List<StringBuilder>();
            StringBuilder sb = new StringBuilder();
            sqlBuilders.Add(sb);
            // Variables are kept for the whole script, so a SET is visible to later and nested
            // blocks.
            Dictionary<string, object> variables = parseStates.GetOrCreateValue(updateScript).Variables;
            while ((line = readLine(updateScript)) != null)
            {
                lineNumber++;
                string trimmedline = line.Trim();
                string upperTrimmedlineStart = trimmedline.ToUpper();
                if (string.IsNullOrWhiteSpace(trimmedline))
                {
                    //ignore empty lines
                }
                else if (upperTrimmedlineStart.StartsWith(COMMENT_STATEMENT))
                {
                    //ignore comments
                    continue;
                }
                else if (upperTrimmedlineStart.StartsWith(DECLARE_STATEMENT))
                {
                    //ignore Declare statements
                    continue;
                }
                else if (upperTrimmedlineStart.StartsWith(SET_STATEMENT) && SET_EXEC_REGEX.IsMatch(trimmedline))
                {
                    Match setMatch = SET_EXEC_REGEX.Match(trimmedline);
                    string variableName = setMatch.Groups["variable"].Value;
                    string nextStatement = setMatch.Groups["statement"].Value.Replace("''", "'");
                    if (variables.ContainsKey(variableName))
                    {
                        variables[variableName] = nextStatement;
                    }
                    else
                    {
                        variables.Add(variableName, nextStatement);
                    }
                }
                else if (upperTrimmedlineStart.StartsWith(EXEC_STATEMENT) && EXEC_REGEX.IsMatch(trimmedline))
                {
                    Match execMatch = EXEC_REGEX.Match(trimmedline);
                    string variableName = execMatch.Groups["variable"].Value;
                    // The variable must have been SET earlier in the same script, inside or
                    // outside any block.
                    if (!variables.ContainsKey(variableName))
                    {
                        throw new Exception("Variable @" + variableName + " not declared!");
                    }
                    string nextStatement = variables[variableName].ToString();
                    // The stored statement is appended to the current builder, which then closes.
                    // The EXEC therefore becomes its own command unless earlier lines without a
                    // closing ; are still in that builder.
                    sb.AppendLine(nextStatement);
                    sb = new StringBuilder();
                    sqlBuilders.Add(sb);
                }
                else if (upperTrimmedlineStart.Equals(BEGIN_STATEMENT))
                {
                    // The BEGIN line has already been consumed, so it is passed in. SQL collected
                    // before it runs first in the returned list, and the block runs after it.
                    IMigrationCommand checkCommand = readBeginEndBlock(updateScript, ref lineNumber, trimmedline);
                    IMigrationCommand command = createMigrationCommand(sqlBuilders);
                    if (command == null)
                    {
                        return checkCommand;
                    }
                    return new MigrationCommandList() { MigrationCommandLstObj = new List<IMigrationCommand> { command, checkCommand } };
                }
                else if (upperTrimmedlineStart.Equals(END_STATEMENT) || upperTrimmedlineStart.Equals(ELSE_STATEMENT))
                {
                    parseStates.GetOrCreateValue(updateScript).BlockClosed = true;
                    return createMigrationCommand(sqlBuilders);
                }
                else if (upperTrimmedlineStart.StartsWith(IFNOT_STATEMENT))
                {
                    // The condition comes from the rest of the IF line and is parsed before the
                    // block is read, so an empty condition reports this line's number. BEGIN must
                    // follow on the next line.
                    ConditionCommand condition = getCondition(trimmedline.Remove(0, IFNOT_STATEMENT.Length), lineNumber);
                    IMigrationCommand ifNotCommand;
                    IMigrationCommand elseCommand;
                    getIfElseCommands(updateScript, ref lineNumber, out ifNotCommand, out elseCommand);

                    // An empty block comes back as null, so an IF without a body is rejected.
                    if (ifNotCommand == null)
                    {
                        throw new Exception("IF NOT Block is invalid in line " + lineNumber);
                    }
                    IfElseCommand com =  new IfElseCommand()
                        {
                            UseIfNot = true,
                            ConditionCommand = condition,
                            IfCommand = ifNotCommand,
                            ElseCommand = elseCommand
                        };
                    IMigrationCommand command = createMigrationCommand(sqlBuilders);
                    if (command == null)
                    {
                        return com;
                    }
                    return new MigrationCommandList() { MigrationCommandLstObj = new List<IMigrationCommand> { command, com } };
                }
                else if (upperTrimmedlineStart.StartsWith(IF_STATEMENT))
                {
                    ConditionCommand condition = getCondition(trimmedline.Remove(0, IF_STATEMENT.Length), lineNumber);
                    IMigrationCommand ifCommand;
                    IMigrationCommand elseCommand;
                    getIfElseCommands(updateScript, ref lineNumber, out ifCommand, out elseCommand);

                    if (ifCommand == null)
                    {
                        throw new Exception("IF Block is invalid in line " + lineNumber);
                    }
                    IfElseCommand com =  new IfElseCommand()
                        {
                            UseIfNot = false,
                            ConditionCommand = condition,
                            IfCommand = ifCommand,
                            ElseCommand = elseCommand
                        };
                    IMigrationCommand command = createMigrationCommand(sqlBuilders);
                    if (command == null)
                    {
                        return com;
                    }
                    return new MigrationCommandList() { MigrationCommandLstObj = new List<IMigrationCommand> { command, com } };
                }
                else if (upperTrimmedlineStart.Equals(GO_STATEMENT))
                {
                    sb = new StringBuilder();
                    sqlBuilders.Add(sb);
                }
                else
                {
                    // A statement spread over several lines stays in one builder until a line ends
                    // with ;, a GO, or another boundary. For example, INSERT INTO T and VALUES
                    // (1); on two lines form one command.
                    sb.AppendLine(trimmedline);
                    if (upperTrimmedlineStart.EndsWith(";"))
                    {
                        sb = new StringBuilder();
                        sqlBuilders.Add(sb);
                    }
                }
            }
            return createMigrationCommand(sqlBuilders);
        }

        /// <summary>
        /// Parses each non-blank builder, in order, into its own command and wraps them in a
        /// MigrationCommandList. Returns null if every builder is blank.
        /// </summary>
        private static IMigrationCommand createMigrationCommand(List<StringBuilder> sqlBuilders)
        {
            if (sqlBuilders.Count > 0)
            {
                List<IMigrationCommand> commands = new List<IMigrationCommand>();
                foreach (StringBuilder sb in sqlBuilders)
                {
                    string sql = sb.ToString();
                    if (!string.IsNullOrWhiteSpace(sql))
                    {
                        IMigrationCommand com = parseCommand(sql);
                        commands.Add(com);
                    }
                }
                if (commands.Count > 0)
                {
                    return new MigrationCommandList() { MigrationCommandLstObj = commands };
                }
            }
            return null;
        }

        /// <summary>
        /// An UPDATE ... SET ... FROM with an INNER JOIN becomes an UpdateFromInnerJoinCommand; any
        /// other statement becomes a NonQueryCommand. For UPDATE T SET T.A = J.B FROM T INNER JOIN
        /// J ON T.Id = J.Id, the join table is J and the fields to replace are [J.B].
        /// </summary>
        private static IMigrationCommand parseCommand(string sql)
        {
            //check for update from statement
            if (UPDATE_FROM_REGEX.IsMatch(sql))
            {
                Match m = UPDATE_FROM_REGEX.Match(sql);
                string table = m.Groups["table"].Value;
                string setStatement = m.Groups["set"].Value;
                string fromStatement = m.Groups["from"].Value;

                if (!JOIN_TABLENAME_REGEX.IsMatch(fromStatement))
                {
                    throw new Exception("Tablename of JOINTable was not found!");
                }
                m = JOIN_TABLENAME_REGEX.Match(fromStatement);
                string joinTable = m.Groups["table"].Value;


                if (!SETFIELDS_REGEX.IsMatch(setStatement))
                {
                    throw new Exception("No Fields from jointable must be set!");
                }
                MatchCollection setFieldsMatch = SETFIELDS_REGEX.Matches(setStatement);
                List<string> fieldsToReplace = new List<string>();
                for (int i = 0; i < setFieldsMatch.Count; i++)
                {
                    m = setFieldsMatch[i];
                    fieldsToReplace.Add(m.Groups["field"].Value);
                }
                return new UpdateFromInnerJoinCommand()
                {
                    UpdateTable = table,
                    SetFields = setStatement,
                    FromStatement = fromStatement,
                    JoinTableName = joinTable,
                    FieldsToReplace = fieldsToReplace
                };
            }


            return new NonQueryCommand() { NonQuerySQL = sql };
        }

        /// <summary>
        /// Reads the body block and, only when the very next line is ELSE, the else block. A blank
        /// line between END and ELSE means the ELSE is not seen here.
        /// </summary>
        private static void getIfElseCommands(StreamReader updateScript, ref int lineNumber, out IMigrationCommand ifNotCommand, out IMigrationCommand elseCommand)
        {
            ifNotCommand = readBeginEndBlock(updateScript, ref lineNumber);
            elseCommand = null;
            string elseLine;
            // The line after the block is read to look for ELSE; if it is something else that line
            // is kept for the next read.
            if ((elseLine = readLine(updateScript)) != null && elseLine.Trim().ToUpper() == ELSE_STATEMENT)
            {
                lineNumber++;
                elseCommand = readBeginEndBlock(updateScript, ref lineNumber);
            }
            else if (elseLine != null)
            {
                parseStates.GetOrCreateValue(updateScript).PendingLine = elseLine;
            }
        }

        /// <summary>
        /// Reads one BEGIN ... END block and returns its commands as a MigrationCommandList, or
        /// null when it holds none. line is the already-read BEGIN line if the caller has one;
        /// otherwise the next line must be exactly BEGIN after trimming.
        /// </summary>
        private static IMigrationCommand readBeginEndBlock(StreamReader updateScript, ref int lineNumber, string line = null)
        {
            if ((line == null && (line = readLine(updateScript)) == null) || line.Trim().ToUpper() != BEGIN_STATEMENT)
            {
                lineNumber++;
                throw new Exception("BEGIN expected in linennumber " + lineNumber);
            }
            ParseState state = parseStates.GetOrCreateValue(updateScript);
            List<IMigrationCommand> commands = new List<IMigrationCommand>();
            // Commands are gathered until the block's END, so nested IF and BEGIN blocks stay
            // inside it.
            state.BlockClosed = false;
            // A null with the flag set means END or ELSE was reached. A null with the flag clear,
            // as at the end of the stream, also ends the loop and keeps what was gathered.
            while (!state.BlockClosed)
            {
                IMigrationCommand next = getNextCommand(updateScript, ref lineNumber);
                if (next != null)
                {
                    commands.Add(next);
                }
                else if (!state.BlockClosed)
                {
                    break;
                }
            }
            // Cleared again because the flag is shared by every block on this reader; left set, an
            // enclosing block's loop would stop right after this nested block returns.
            state.BlockClosed = false;
            // A single IfElseCommand is also wrapped, so a block holding only an IF comes back as
            // a list of one.
            IMigrationCommand command = commands.Count == 1 ? commands[0] : null;
            if (commands.Count > 1 || command is IfElseCommand)
            {
                command = new MigrationCommandList() { MigrationCommandLstObj = commands };
            }
            if (command == null)
            {
                return null;
            }
            else if (command is MigrationCommandList)
            {
                return command;
            }
            throw new Exception("Non query (or multiple queries) were expected before line " + lineNumber);
        }


        /// <summary>
        /// Trims the text and strips one pair of outer parentheses, so (SELECT 1 FROM T WHERE (A =
        /// 1)) becomes SELECT 1 FROM T WHERE (A = 1).
        /// </summary>
        private static ConditionCommand getCondition(string condition, int lineNumber)
        {
            if (string.IsNullOrWhiteSpace(condition))
            {
                throw new Exception("Condition must not be null or whitespace in linenumber " + lineNumber);
            }
            condition = condition.Trim();
            if (condition.StartsWith("(") && condition.EndsWith(")"))
            {
                condition = condition.Substring(1, condition.Length - 2);
            }
            return new ConditionCommand()
                {
                    ConditionSQL = condition
                };
        }

        /// <summary>
        /// Returns the pushed-back line first, if there is one, and clears it, so that line is read
        /// exactly once before the stream continues.
        /// </summary>
        private static string readLine(StreamReader updateScript)
        {
            ParseState state = parseStates.GetOrCreateValue(updateScript);
            string line = state.PendingLine ?? updateScript.ReadLine();
            state.PendingLine = null;
            return line;
        }

        /// <summary>
        /// PendingLine holds one line of look-ahead. BlockClosed is set at END or ELSE and cleared
        /// by readBeginEndBlock. Variables maps SET variable names, without the @, to their
        /// unescaped statements.
        /// </summary>
        private class ParseState
        {
            public string PendingLine;
            public bool BlockClosed;
            public Dictionary<string, object> Variables = new Dictionary<string, object>();
        }
        #endregion
    }
}
