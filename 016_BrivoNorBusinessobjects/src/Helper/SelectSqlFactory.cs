/*
 * Internal class that only stores the data access component it is constructed with and has no
 * other members.
 */
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.Businessobjects.Helper
{
    class SelectSqlFactory
    {
        private IBusinessObjectDAC _businessObjectDAC;
        public SelectSqlFactory(IBusinessObjectDAC businessObjectDAC)
        {
            _businessObjectDAC = businessObjectDAC;
        }
    }
}
