/*
 * Bundles one export run's inputs into a mutable object: a date range, a list of person entities,
 * a path and a templates flag. No property validates, so an end before start or a null list is
 * kept as given.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.ThemiSync
{
    public class ExportThreadInfoContainer
    {
        DateTime _startDate;
        DateTime _endDate;
        List<PersonEntity> _personsToExport;
        string _path;
        bool _exportTemplates;

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// Holds the caller's list by reference, not a copy, so later edits to it show here.
        /// </summary>
        public List<PersonEntity> PersonsToExport
        {
            get { return _personsToExport; }
            set { _personsToExport = value; }
        }

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        public bool ExportTemplates
        {
            get { return _exportTemplates; }
            set { _exportTemplates = value; }
        }
    }
}
