/*
 * Holds four fixed permission flags (delete, new, read and save), set once at construction and
 * exposed read-only through IPermissonToken.
 */
using System.Windows.Forms;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.URMInterfaces;

namespace BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement
{
    public class PermissonToken : IPermissonToken
    {
        private bool _delete;

        private bool _new;

        private bool _read;

        private bool _save;

        /// <summary>
        /// Arguments are positional in the order delete, new, read, save. Swapping two of them
        /// silently swaps the rights granted.
        /// </summary>
        public PermissonToken(bool delete, bool pnew, bool read, bool save)
        {
            _delete = delete;
            _new = pnew;
            _read = read;
            _save = save;
        }

        public bool Delete
        {
            get
            {
                return _delete;
            }
        }
        public bool New
        {
            get
            {
                return _new;
            }
        }
        public bool Read
        {
            get
            {
                return _read;
            }
        }
        public bool Save
        {
            get
            {
                return _save;
            }
        }
    }
}
