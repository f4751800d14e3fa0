/*
 * Builds and runs a filtered search for one stored query. The caller adds criteria (field,
 * operator, search value, brackets, AND/OR), and each change to the criteria list raises
 * DFSChanged. buildWhere turns the list into an SQL condition with named parameters and, in the
 * same pass, into a finder token tree. GetQueryContainer combines that condition with the query's
 * fixed constraint and puts the result into MainSQL. GetResultSet runs the container on the
 * default database itself and hands it to the factory for any other database. Saved filters are
 * read from and written to the query's saved entities: an empty UserData marks a public filter,
 * and a user name marks a private one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.Exceptions;
using BrivoNor.DynamicFilterSearch.BL.Interfaces;
using BrivoNor.URMInterfaces;

namespace BrivoNor.DynamicFilterSearch.BL.Core.Impl
{
    /// <summary>
    /// Ein DFS zu einer Query: die verfuegbaren Felder, die eingegebenen Suchkriterien, die daraus
    /// erzeugte Abfrage (MainSQL, in dem @WHEREABSCHNITT durch die Bedingung ersetzt wird) und die
    /// gespeicherten Filter der Query.
    /// Die Operatoren liefern in Value eine SQL-Vorlage, in der @Fieldname durch FieldNameSQL und
    /// @Searchstring durch einen Parameter mit dem Suchwert ersetzt wird; steht @Searchstring in
    /// Hochkommas (z.B. '@Searchstring%'), wird der ganze Text in den Hochkommas zum Parameterwert.
    /// </summary>
    internal class DFSImpl : IDFS
    {
        #region fields
        private const string PARAMETERPREFIX = "@DfsValue";
        /// <summary>
        /// Matches one single-quoted literal that contains the search-string placeholder. Group 1
        /// holds the text before the placeholder and group 2 the text after it, both without the
        /// quotes; for a literal of percent sign, placeholder, percent sign, both groups are "%".
        /// </summary>
        private static readonly Regex _quotedSearchString = new Regex("'([^']*)" + OperatorEntity.SEARCHSTRING + "([^']*)'");

        private readonly QueryEntity _query;
        private readonly IUserRightsManager _userRightsManager;
        private readonly IDBEnvironment _dbEnvironment;
        private readonly List<IDFSCriteria> _criterias = new List<IDFSCriteria>();
        /// <summary>
        /// Filled on the first read of DFSFields and only assigned there, so the field list is
        /// built once per instance.
        /// </summary>
        private List<IDFSField> _dfsFields;
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Without an environment, queries run on the default environment of QueryDAC.
        /// </summary>
        public DFSImpl(string filterName, IUserRightsManager userRightsManager)
            : this(filterName, userRightsManager, null)
        {
        }

        /// <summary>
        /// findQuery runs before the constructor body, so an unknown query name throws a
        /// DFSException before anything is set.
        /// </summary>
        public DFSImpl(string filterName, IUserRightsManager userRightsManager, IDBEnvironment dbEnvironment)
            : this(findQuery(filterName), userRightsManager, dbEnvironment)
        {
        }

        public DFSImpl(QueryEntity query, IUserRightsManager userRightsManager)
            : this(query, userRightsManager, null)
        {
        }

        public DFSImpl(QueryEntity query, IUserRightsManager userRightsManager, IDBEnvironment dbEnvironment)
        {
            // Only the query is required; the rights manager and the environment may be null.
            if (query == null)
            {
                throw new DFSException("Es wurde keine DFS-Query angegeben.");
            }
            _query = query;
            _userRightsManager = userRightsManager;
            _dbEnvironment = dbEnvironment;
        }

        private static QueryEntity findQuery(string filterName)
        {
            // When several queries share the name, the first one returned is used.
            List<QueryEntity> queries = QueryDAC.Instance.FindByName(filterName);
            if (queries.Count == 0)
            {
                throw new DFSException("Die DFS-Query '" + filterName + "' wurde nicht gefunden.");
            }
            return queries[0];
        }
        #endregion

        #region internal
        internal IUserRightsManager UserRightsManager
        {
            get { return _userRightsManager; }
        }

        internal QueryEntity Query
        {
            get { return _query; }
        }

        private string currentUserName
        {
            get
            {
                // Gives an empty name when there is no rights manager or no current user. Such a
                // caller then sees only public filters, because isOwnOrPublic handles an empty
                // UserData before it compares names.
                if (_userRightsManager == null || _userRightsManager.CurrentUser == null)
                {
                    return "";
                }
                return _userRightsManager.CurrentUser.UserName;
            }
        }

        private Database database
        {
            get
            {
                // An environment passed to the constructor takes precedence over the DAC's
                // default.
                if (_dbEnvironment != null)
                {
                    return _dbEnvironment.Database;
                }
                return QueryDAC.Instance.DefaultDBEnvironment.Database;
            }
        }

        private void onDFSChanged()
        {
            if (DFSChanged != null)
            {
                DFSChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region IDFS: Felder und Kriterien
        public event EventHandler DFSChanged;

        /// <summary>
        /// Aktive Felder der Query in der Reihenfolge ihrer SequenceNumber.
        /// </summary>
        public IList<IDFSField> DFSFields
        {
            get
            {
                if (_dfsFields == null)
                {
                    List<FieldEntity> fields = new List<FieldEntity>();
                    foreach (FieldEntity fieldEntity in _query.FieldLstObj)
                    {
                        if (fieldEntity.IsActive)
                        {
                            fields.Add(fieldEntity);
                        }
                    }
                    // stabil sortiert: Felder ohne Reihenfolge (alle 0) bleiben in der Reihenfolge der Query
                    _dfsFields = fields.OrderBy(f => f.SequenceNumber).Cast<IDFSField>().ToList();
                }
                return _dfsFields;
            }
        }

        public IDFSQuery DFSQuery
        {
            get { return _query; }
        }

        /// <summary>
        /// A new criterion always starts on the first active field, which is the one with the
        /// lowest SequenceNumber.
        /// </summary>
        public IDFSCriteria AddNew()
        {
            if (DFSFields.Count == 0)
            {
                throw new DFSException("Die DFS-Query '" + _query.Name + "' hat keine aktiven Felder.");
            }
            DFSCriteriaImpl criteria = new DFSCriteriaImpl(this, (FieldEntity)DFSFields[0]);
            _criterias.Add(criteria);
            onDFSChanged();
            return criteria;
        }

        public ReadOnlyCollection<IDFSCriteria> DfsCriterias
        {
            // A read-only view of the live list, so later AddNew, Remove, Clear or SetSavedFilter
            // calls show up in it.
            get { return _criterias.AsReadOnly(); }
        }

        public bool Remove(IDFSCriteria dfsCriteria)
        {
            // The event is raised only when something was actually removed. Clear, by contrast,
            // raises it even when the list was already empty.
            bool removed = _criterias.Remove(dfsCriteria);
            if (removed)
            {
                onDFSChanged();
            }
            return removed;
        }

        public void Clear()
        {
            _criterias.Clear();
            onDFSChanged();
        }

        public void RemoveAll()
        {
            Clear();
        }

        public string DfsDatabaseName
        {
            get { return _query.DfsDatabaseName; }
        }

        public bool IsDefaultDatabase
        {
            get { return DfsDatabaseName.ToLower() == DFSFactory.DEFAULTDATABASENAME.ToLower(); }
        }
        #endregion

        #region IDFS: Abfrage
        /// <summary>
        /// Prueft ein Kriterium und liefert die SQL-Bedingung dazu; der Suchwert kommt als Parameter
        /// in parameter. Ein Operator, der nicht zum Datentyp des Feldes gehoert, wird abgelehnt.
        /// </summary>
        private string getCondition(IDFSCriteria criteria, int index, Dictionary<string, object> parameter)
        {
            FieldEntity field = criteria.DFSField as FieldEntity;
            OperatorEntity op = criteria.DFSOperator as OperatorEntity;
            if (field == null)
            {
                throw new DFSException("Für das " + (index + 1) + ". Suchkriterium ist kein Feld gewählt.");
            }
            if (op == null)
            {
                throw new DFSException("Für das Feld '" + field.FieldTitle + "' ist kein Operator gewählt.");
            }
            // The chosen operator must appear, by OperatorID, among the operators of the field's
            // data type; otherwise the criterion is rejected before any SQL is produced.
            bool allowed = false;
            foreach (IDFSOperator allowedOperator in field.DFSOperators)
            {
                if (((OperatorEntity)allowedOperator).OperatorID == op.OperatorID)
                {
                    allowed = true;
                    break;
                }
            }
            if (!allowed)
            {
                throw new DFSException("Der Operator '" + op.Title + "' ist für das Feld '" + field.FieldTitle + "' (Datentyp " + field.DataTypeObj.Name + ") nicht zulässig.");
            }

            // Example: the template "@Fieldname = @Searchstring" for criterion 0 on field
            // "o.Total" becomes "o.Total = @DfsValue0". A template without the search placeholder,
            // such as an IS NULL test, is returned as it is and adds no parameter.
            string condition = op.Value.Replace(OperatorEntity.FIELDNAME, field.FieldNameSQL);
            if (condition.IndexOf(OperatorEntity.SEARCHSTRING) < 0)
            {
                return condition;
            }
            string paramName = PARAMETERPREFIX + index;
            object value = getTypedValue(criteria);
            // Quoted case: for "@Fieldname LIKE '@Searchstring%'" with the value "Ab", the whole
            // quoted literal becomes "@DfsValue0" and the parameter is the text "Ab%". The value
            // is turned into invariant-culture text here, so the parameter is a string and not the
            // field's type.
            Match m = _quotedSearchString.Match(condition);
            if (m.Success)
            {
                parameter[paramName] = m.Groups[1].Value + Convert.ToString(value, CultureInfo.InvariantCulture) + m.Groups[2].Value;
                return condition.Replace(m.Value, paramName);
            }
            // Unquoted case: the typed value is passed as it is, and a null value is sent as
            // DBNull.
            parameter[paramName] = value ?? DBNull.Value;
            return condition.Replace(OperatorEntity.SEARCHSTRING, paramName);
        }

        /// <summary>
        /// Der Suchwert im .NET-Typ des Feldes; Text (z.B. aus einem gespeicherten Filter) wird
        /// umgewandelt.
        /// </summary>
        private static object getTypedValue(IDFSCriteria criteria)
        {
            // A value that already has the field's .NET type passes through unchanged. Any other
            // value is converted from its text, so "12" for an int field becomes 12.
            object value = criteria.SearchValue;
            Type type = criteria.DFSField.FieldDataType.DotNetType;
            if (value == null || type == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            return convertValue(value.ToString(), type);
        }

        internal static object convertValue(string text, Type type)
        {
            if (text == null)
            {
                return null;
            }
            // Guid is handled on its own because Convert.ChangeType cannot produce a Guid from a
            // string. An empty text gives null for Guid fields.
            if (type == typeof(Guid) || type == typeof(Guid?))
            {
                return text.Length == 0 ? (object)null : new Guid(text);
            }
            if (type == typeof(string))
            {
                return text;
            }
            // For string fields the empty text is kept as "", while for every other type it means
            // no value (null).
            if (text.Length == 0)
            {
                return null;
            }
            // Nullable types are unwrapped first, and the invariant culture is used, so "1.5" for
            // a decimal? field gives 1.5. Text that cannot be converted throws from Convert.
            return Convert.ChangeType(text, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Baut die Bedingung aller Kriterien mit Klammern und UND/ODER; gleichzeitig als Text
        /// (sql) und als Finder-Token (Klammern als verschachtelte FinderComplexToken).
        /// </summary>
        private void buildWhere(StringBuilder sql, Dictionary<string, object> parameter, FinderComplexToken root)
        {
            // A stack of the groups that are still open, with the root always at the bottom. A
            // count of 1 therefore means no bracket is open.
            Stack<FinderComplexToken> open = new Stack<FinderComplexToken>();
            open.Push(root);
            // This is the connector for the next token. It comes from the previous criterion's And
            // flag, and the first token in a group always gets And.
            ELogicType logic = ELogicType.And;
            for (int i = 0; i < _criterias.Count; i++)
            {
                IDFSCriteria criteria = _criterias[i];
                // Each criterion collects its parameters in its own dictionary, so its token
                // carries only its own values. The dictionary is then merged into the shared one.
                Dictionary<string, object> tokenParameter = new Dictionary<string, object>();
                string condition = getCondition(criteria, i, tokenParameter);
                for (int b = 0; b < criteria.OpeningBracketsCount; b++)
                {
                    sql.Append('(');
                    // The connector in front of a bracket belongs to the group, not to its first
                    // member. For "A OR (B AND C)", the group is created with Or, and B inside it
                    // gets And.
                    FinderComplexToken group = new FinderComplexToken(logic);
                    open.Peek().AddToken(group);
                    open.Push(group);
                    logic = ELogicType.And;
                }
                // Every condition is wrapped in its own parentheses, so an OR inside an operator
                // template cannot bind to its neighbours.
                sql.Append('(').Append(condition).Append(')');
                open.Peek().AddToken(new FinderSQLToken(logic, condition, tokenParameter));
                foreach (KeyValuePair<string, object> p in tokenParameter)
                {
                    parameter[p.Key] = p.Value;
                }
                for (int b = 0; b < criteria.ClosingBracketsCount; b++)
                {
                    // A closing bracket when only the root is left means there was no matching
                    // opening bracket.
                    if (open.Count == 1)
                    {
                        throw new DFSException("Die Klammerung der Suchkriterien ist fehlerhaft: zu viele schließende Klammern.");
                    }
                    sql.Append(')');
                    open.Pop();
                }
                // A criterion's And flag joins it to the next criterion. The flag of the last
                // criterion is read here but not used after the loop ends.
                logic = criteria.And ? ELogicType.And : ELogicType.Or;
                if (i < _criterias.Count - 1)
                {
                    sql.Append(criteria.And ? " AND " : " OR ");
                }
            }
            // Any group still open after the last criterion means there are unmatched opening
            // brackets.
            if (open.Count != 1)
            {
                throw new DFSException("Die Klammerung der Suchkriterien ist fehlerhaft: es fehlen schließende Klammern.");
            }
        }

        public DFSQueryContainer GetQueryContainer()
        {
            StringBuilder criteriaSql = new StringBuilder();
            Dictionary<string, object> parameter = new Dictionary<string, object>();
            // The token tree is thrown away here; only the SQL text and the parameters are used.
            buildWhere(criteriaSql, parameter, new FinderComplexToken());

            List<string> parts = new List<string>();
            // The fixed constraint and the criteria are each put in parentheses and joined with
            // AND. Example: "Active=1" plus "(x = @DfsValue0)" gives "(Active=1) AND ((x =
            // @DfsValue0))". With neither present the condition is "1=1", so the query still
            // contains a valid condition.
            if (!String.IsNullOrEmpty(_query.FixedWhereConstraint) && _query.FixedWhereConstraint.Trim().Length > 0)
            {
                parts.Add("(" + _query.FixedWhereConstraint + ")");
            }
            if (criteriaSql.Length > 0)
            {
                parts.Add("(" + criteriaSql + ")");
            }
            string where = parts.Count == 0 ? "1=1" : String.Join(" AND ", parts.ToArray());

            string mainSql = _query.MainSQL ?? "";
            string sql;
            if (mainSql.IndexOf(QueryEntity.WHERESECTION, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // Every occurrence of the placeholder is replaced, ignoring case. Each "$" in the
                // condition is doubled so that Regex.Replace does not read it as a substitution
                // reference.
                sql = Regex.Replace(mainSql, Regex.Escape(QueryEntity.WHERESECTION), where.Replace("$", "$$"), RegexOptions.IgnoreCase);
            }
            else
            {
                // When MainSQL has no placeholder, the condition is appended with its own WHERE.
                sql = mainSql + " WHERE " + where;
            }

            DFSQueryContainer container = new DFSQueryContainer();
            container.Sql = sql;
            container.Parameter = parameter;
            container.ExecuteOnDatabase = DfsDatabaseName;
            return container;
        }

        /// <summary>
        /// Die Standard-Datenbank wird direkt abgefragt (Tabelle "Main"), jede andere ueber das
        /// Ereignis DFSFactory.DfsGetListSource.
        /// </summary>
        public DataSet GetResultSet()
        {
            DFSQueryContainer container = GetQueryContainer();
            if (!IsDefaultDatabase)
            {
                return DFSFactory.GetQueryResult(container);
            }
            DataSet result = new DataSet();
            // The result lands in a table named DFSFactory.ROOTDATATABLENAME, with the values
            // passed as database parameters.
            database.FillDataSet(container.Sql, DFSFactory.ROOTDATATABLENAME, result, container.Parameter);
            return result;
        }

        public ComplexFinder GetComplexFinder()
        {
            FinderComplexToken root = new FinderComplexToken();
            // The SQL and the merged parameters are discarded; each FinderSQLToken already holds
            // its own condition and parameters.
            buildWhere(new StringBuilder(), new Dictionary<string, object>(), root);
            return new ComplexFinder(root);
        }

        public TestResult Test()
        {
            TestResult result = new TestResult();
            result.TestCount = 1;
            result.Protocol = "DFS '" + _query.Name + "': ";
            try
            {
                DataSet ds = GetResultSet();
                // Counts only the rows of the first table; a missing DataSet or a DataSet without
                // tables counts as 0.
                int rows = ds != null && ds.Tables.Count > 0 ? ds.Tables[0].Rows.Count : 0;
                result.Success = 1;
                result.Protocol += "OK (" + rows + " Datensätze)";
            }
            catch (Exception ex)
            {
                result.Protocol += "Fehler: " + ex.Message;
            }
            return result;
        }
        #endregion

        #region IDFS: gespeicherte Filter
        /// <summary>
        /// A public filter is visible unless only private filters are asked for; a private filter
        /// is visible only to the user named in its UserData.
        /// </summary>
        private bool isOwnOrPublic(SavedEntity saved, bool onlyPrivateFilter)
        {
            if (String.IsNullOrEmpty(saved.UserData))
            {
                return !onlyPrivateFilter;
            }
            return saved.UserData == currentUserName;
        }

        public List<IDFSSaved> GetSavedFilter()
        {
            return GetSavedFilter(false);
        }

        public List<IDFSSaved> GetSavedFilter(bool onlyPrivateFilter)
        {
            List<SavedEntity> result = new List<SavedEntity>();
            foreach (SavedEntity saved in _query.SavedLstObj)
            {
                if (saved.IsActive && isOwnOrPublic(saved, onlyPrivateFilter))
                {
                    result.Add(saved);
                }
            }
            return result.OrderBy(s => s.SequenceNumber).Cast<IDFSSaved>().ToList();
        }

        public IDFSSaved GetSavedFilter(string filterName)
        {
            // Returns the first visible filter, in SequenceNumber order, whose title matches
            // exactly (case-sensitive); null if there is none.
            foreach (IDFSSaved saved in GetSavedFilter(false))
            {
                if (saved.Title == filterName)
                {
                    return saved;
                }
            }
            return null;
        }

        public void SetSavedFilterAsGlobalDefault(IDFSSaved iDFSSaved)
        {
            // Stores the default on the query and saves it at once. The argument must be a
            // SavedEntity, or the cast throws.
            _query.DefaultDfsSavedID = ((SavedEntity)iDFSSaved).SavedID;
            _query.Save();
        }

        public void UnsetSavedFilterGlobalDefault()
        {
            _query.DefaultDfsSavedID = null;
            _query.Save();
        }

        public bool HasGlobalDefault
        {
            get { return _query.DefaultDfsSavedID.HasValue; }
        }

        /// <summary>
        /// Ersetzt die Kriterien durch die des gespeicherten Filters (in der Reihenfolge, in der
        /// seine Felder gelesen werden).
        /// </summary>
        public void SetSavedFilter(IDFSSaved dfsSaved)
        {
            SavedEntity saved = dfsSaved as SavedEntity;
            // Anything that is not a SavedEntity is ignored: the criteria stay as they were and no
            // event is raised.
            if (saved == null)
            {
                return;
            }
            _criterias.Clear();
            foreach (SavedFieldEntity savedField in saved.SavedFieldLstObj)
            {
                DFSCriteriaImpl criteria = new DFSCriteriaImpl(this, savedField.FieldObj);
                criteria.DfsOperator = savedField.OperatorObj;
                // The stored text is converted back to the field's type; this is the reverse of
                // the invariant-culture text written by SaveCurrentFilter.
                criteria.SearchValue = convertValue(savedField.DefaultValue, savedField.FieldObj.DataTypeObj.DotNetType);
                criteria.And = !savedField.LogicOr;
                // Brackets are stored as text and counted by their characters after spaces are
                // removed, so "( (" gives 2.
                criteria.OpeningBracketsCount = (savedField.OpeningBrackets ?? "").Replace(" ", "").Length;
                criteria.ClosingBracketsCount = (savedField.ClosingBrackets ?? "").Replace(" ", "").Length;
                _criterias.Add(criteria);
            }
            onDFSChanged();
        }

        public void SetSavedFilterAsDefaultForCurrentUser(IDFSSaved iDFSSaved)
        {
            ((SavedEntity)iDFSSaved).SetAsUserDefault(currentUserName);
        }

        public void UnsetSavedFilterDefaultForCurrentUser()
        {
            SavedUserDefaultDAC.Instance.UnsetUserDefault(currentUserName, _query);
        }

        public IDFSSaved GetUsersDefaultSavedFilter()
        {
            // No entry for this user and query means there is no personal default, and null is
            // returned.
            SavedUserDefaultEntity userDefault = SavedUserDefaultDAC.Instance.GetDefaultForUser(currentUserName, _query);
            if ((object)userDefault == null)
            {
                return null;
            }
            return userDefault.SavedObj;
        }

        /// <summary>
        /// Speichert die aktuellen Kriterien unter filterName; ein gleichnamiger Filter desselben
        /// Besitzers wird ueberschrieben. Private Filter tragen den Benutzernamen in UserData.
        /// </summary>
        public void SaveCurrentFilter(string filterName, bool ppublic)
        {
            // A public filter has a null owner, and the comparison below treats null and "" as
            // equal. The next SequenceNumber is one above the highest among all of the query's
            // saved filters, active or not and of any owner.
            string owner = ppublic ? null : currentUserName;
            SavedEntity saved = null;
            int sequenceNumber = 0;
            foreach (SavedEntity existing in _query.SavedLstObj)
            {
                sequenceNumber = Math.Max(sequenceNumber, existing.SequenceNumber);
                if (existing.Title == filterName && (existing.UserData ?? "") == (owner ?? ""))
                {
                    saved = existing;
                }
            }
            if ((object)saved == null)
            {
                saved = new SavedEntity();
                saved.QueryID = _query.QueryID;
                saved.Title = filterName;
                saved.IsSystem = false;
                saved.UserData = owner;
                saved.SequenceNumber = sequenceNumber + 1;
            }
            else
            {
                // Overwriting deletes the old field rows one by one while iterating over a copy of
                // the inner list, then clears the cached list.
                foreach (SavedFieldEntity oldField in saved.SavedFieldLstObj.InnerList.ToArray())
                {
                    oldField.Delete();
                    oldField.Save();
                }
                saved.ClearCacheSavedFieldLstObj();
            }
            // The filter is saved before its fields are written, since each new field takes
            // saved.SavedID.
            saved.Save();

            foreach (IDFSCriteria criteria in _criterias)
            {
                SavedFieldEntity savedField = new SavedFieldEntity();
                savedField.SavedID = saved.SavedID;
                savedField.FieldID = ((FieldEntity)criteria.DFSField).FieldID;
                savedField.OperatorID = ((OperatorEntity)criteria.DFSOperator).OperatorID;
                // The search value is stored as invariant-culture text, and brackets are stored as
                // runs of '(' or ')' of the matching count.
                savedField.DefaultValue = criteria.SearchValue == null ? null : Convert.ToString(criteria.SearchValue, CultureInfo.InvariantCulture);
                savedField.LogicOr = !criteria.And;
                savedField.OpeningBrackets = new string('(', criteria.OpeningBracketsCount);
                savedField.ClosingBrackets = new string(')', criteria.ClosingBracketsCount);
                savedField.Save();
            }
            // Both caches are cleared so that the next read of the fields or the saved filters
            // loads them fresh.
            saved.ClearCacheSavedFieldLstObj();
            _query.ClearCacheSavedLstObj();
            onDFSChanged();
        }

        public void DeleteFilter(IDFSSaved dfsSaved)
        {
            SavedEntity saved = dfsSaved as SavedEntity;
            if (saved == null)
            {
                return;
            }
            // Dependents go first: the global default is unset if it points here, then the user
            // defaults and the field rows are deleted, and the filter itself comes last.
            if (_query.DefaultDfsSavedID == saved.SavedID)
            {
                UnsetSavedFilterGlobalDefault();
            }
            foreach (SavedUserDefaultEntity userDefault in saved.SavedUserDefaultLstObj.InnerList.ToArray())
            {
                userDefault.Delete();
                userDefault.Save();
            }
            foreach (SavedFieldEntity savedField in saved.SavedFieldLstObj.InnerList.ToArray())
            {
                savedField.Delete();
                savedField.Save();
            }
            saved.Delete();
            saved.Save();
            _query.ClearCacheSavedLstObj();
            onDFSChanged();
        }
        #endregion
    }
}
