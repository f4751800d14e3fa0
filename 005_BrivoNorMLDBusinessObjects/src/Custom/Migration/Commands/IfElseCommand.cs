/*
 * Runs one of two migration commands, chosen by the result of a condition command, all on the
 * caller's connection and transaction. The condition runs first, and UseIfNot flips which outcome
 * selects the if branch. Execute returns the chosen branch's own result, not the condition's.
 */
namespace BrivoNor.MLD.BusinessObjects.Custom.Migration.Commands
{
    public class IfElseCommand : IMigrationCommand
    {
        private bool _useIfNot = false;
        private IMigrationCommand _conditionCommand = null;
        private IMigrationCommand _ifCommand = null;
        private IMigrationCommand _elseCommand = null;

        public IMigrationCommand ConditionCommand { 
            get{return _conditionCommand;}
            set{_conditionCommand = value;}
        }
        public bool UseIfNot {
            get{return _useIfNot;}
            set{_useIfNot = value;}
        }

        /// <summary>
        /// These are internal, so the branches are filled in from inside this assembly, which is
        /// what UpdateScriptParser does.
        /// </summary>
        internal IMigrationCommand IfCommand {
            get{return _ifCommand;}
            set{_ifCommand = value;}
        }
        internal IMigrationCommand ElseCommand {
            get{return _elseCommand;}
            set{_elseCommand = value;} 
        }

        #region Implementation of IMigrationCommand

        public bool Execute(System.Data.SqlServerCe.SqlCeConnection connection, System.Data.SqlServerCe.SqlCeTransaction transaction)
        {
            bool hasResults = _conditionCommand.Execute(connection, transaction);
            // With UseIfNot false, finding rows picks the if branch; with UseIfNot true, finding
            // no rows picks it. For example, IF NOT EXISTS over a query that returns nothing runs
            // IfCommand.
            if ((_useIfNot && !hasResults)
                || (!_useIfNot && hasResults))
            {
                return _ifCommand.Execute(connection, transaction);
            }
            else if (_elseCommand != null)
            {
                return _elseCommand.Execute(connection, transaction);
            }
            // A failed test with no else branch gives false, the same result as a branch that
            // changed nothing.
            return false;
        }

        #endregion
    }
}
