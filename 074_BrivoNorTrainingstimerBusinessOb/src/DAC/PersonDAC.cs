using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Guid = System.Guid;

using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Trainingstimer.BusinessObjects.DAC.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;

using BrivoNor.Trainingstimer.BusinessObjects.Custom;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC
{
    /// <summary>
    /// Spezialisierte Klasse der PersonDAC um Datenbankabfragen auf Person aus Personen-/Subgruppenkontext auszuführen.
    /// Zusätzlich werden statische Methoden als GUI bzw. einfache Skripting-Schnittstelle,
    /// wie Insert, Update und Delete bereitgestellt.
    /// </summary>
    [DataObject(true)]
    public class PersonDAC : PersonDACBase
    {
        public static readonly Guid PERSON_GUEST_GUID
            = new Guid("B193810B-A489-4810-B62D-A4512AA277F5");
        #region Singleton

        // The singleton instance
        private static PersonDAC _instance = null;
        private PersonDAC(bool initializeLater) : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC(this);
        }

        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
                _instance = new PersonDAC(true);
        }

        // How to choose the singleton instance
        public static PersonDAC Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new PersonDAC(false);
                return _instance;
            }
        }

        #endregion


        #region Static GUI-/ScriptingDAC

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(PersonEntity _person)
        {
            Instance.insert(_person);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(PersonEntity _person)
        {
            Instance.update(_person);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(PersonEntity _person)
        {
            Instance.delete(_person);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<PersonEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }


        #endregion

        public List<PersonEntity> FindPersonsInSubGroup(Guid subGroupID)
        {
            ComplexFinder cf = new ComplexFinder();

            cf.JoinStatement =
                    "JOIN " + PersonSubGroupEntityInfo.CLASSNAME +
                    " ON " + PersonSubGroupEntityInfo.PERSONIDFULL +
                    " = " + PersonEntityInfo.PERSONIDFULL + " ";

            cf.AddSingleField(ELogicType.And, PersonSubGroupEntityInfo.SUBGROUPIDFULL, subGroupID);

            return Find(cf, new GenericSorter(PersonEntityInfo.LASTNAMEFULL, EOrderDirection.Asc));
        }

        public List<PersonEntity> FindPersonsInSameSubGroups(PersonEntity person)
        {
            ComplexFinder cf = new ComplexFinder();

            cf.JoinStatement =
                    "JOIN " + PersonSubGroupEntityInfo.CLASSNAME +
                    " ON " + PersonSubGroupEntityInfo.PERSONIDFULL +
                    " = " + PersonEntityInfo.PERSONIDFULL + " ";

            // A person in no subgroup shares none with anyone.
            if (person.PersonSubGroupLstObj.Count == 0)
                return new List<PersonEntity>();

            foreach (PersonSubGroupEntity psge in person.PersonSubGroupLstObj)
            {
                cf.AddSingleField(ELogicType.Or, PersonSubGroupEntityInfo.SUBGROUPIDFULL, psge.SubGroupID);
            }

            // A person in several of these subgroups is joined once per subgroup.
            return Find(cf).Distinct().ToList();
        }


        /// <summary>
        /// Gibt alle Personen mit den übergebenen Namen zurück.
        /// Im Gegensatz zu FindByName wird hier NICHT nach Gleichheit sondern nach Gleichklang gesucht.
        /// Zusätzlich wird das Geburtsdatum als weiteres Sucheingabefeld genutzt.
        /// </summary>
        /// <param name="firstName">Vorname der gesuchten Person</param>
        /// <param name="lastName">Nachname der gesuchten Person</param>
        /// <param name="date">Geburtsdatum der gesuchten Person</param>
        /// <returns>Einträge in einer List<PersonEntity>.</returns>
        public List<PersonEntity> FindAllByNameAndBirthday(string firstName, string lastName, DateTime? date)
        {
            ComplexFinder finder = new ComplexFinder();

            // KLANG-Suche nach Vor- und Nachnamen
            finder.AddToken(new FinderSQLToken(ELogicType.And, "LOWER(" + PersonEntityInfo.FIRSTNAMEFULL + ") = '" + firstName.Trim().ToLower().Replace("'", "''") + "'"));
            finder.AddToken(new FinderSQLToken(ELogicType.And, "LOWER(" + PersonEntityInfo.LASTNAMEFULL + ") = '" + lastName.Trim().ToLower().Replace("'", "''") + "'"));

            // Suche nach dem Geburtsdatum (ohne Uhrzeit)
            if (date.HasValue)
            {
                finder.AddSingleField(ELogicType.And, PersonEntityInfo.BIRTHDAYFULL, ECompareType.Equals, new DateTime(date.Value.Year, date.Value.Month, date.Value.Day));
            }

            return Find(finder);
        }

		/// <summary>
		/// Gibt alle Personen mit den übergebenen Namen zurück.
		/// </summary>
		/// <param name="firstName">Vorname der gesuchten Person.</param>
		/// <param name="lastName">Nachname der gesuchten Person.</param>
		/// <param name="ignoreCase">Schaltet die Klang-Suche nach Namen ein/aus</param>
		/// <returns>Einträge in einer List<PersonEntity>.</returns>
		public List<PersonEntity> FindAllByName(string firstName, string lastName, bool ignoreCase)
		{
			if (ignoreCase == true)
				return FindAllByNameAndBirthday(firstName, lastName, null);
			else
				return FindAllByName(firstName, lastName);
		}

		/// <summary>
		/// Überlädt die Methode FindByName() um eine Möglichkeit zu schaffen, die Suche nach Namen
		/// exakt nach Gleichheit zu setzen (Schalter ignoreCase).
		/// </summary>
		/// <param name="FirstName">Vorname der gesuchten Person.</param>
		/// <param name="LastName">Nachname der gesuchten Person.</param>
		/// <param name="ignoreCase">Schaltet die Klang-Suche nach Namen ein/aus</param>
		/// <returns>Die gefundene Person, ansonsten null.</returns>
		public PersonEntity FindByName(string FirstName, string LastName, bool ignoreCase)
		{
			return returnFindByNameResult(FindAllByName(FirstName, LastName, ignoreCase));
		}

		/// <summary>
		/// Wertet das Ergebnis einer Namenssuche aus.
		/// </summary>
		/// <param name="result">Gefundene Personen.</param>
		/// <returns>Die gefundene Person, ansonsten null.</returns>
		private PersonEntity returnFindByNameResult(List<PersonEntity> result)
		{
			if (result.Count == 1)
				// Person gefunden!
				return result[0];
			// Sonderfall - keine Person mit diesem Namen wurde gefunden
			else if (result.Count == 0)
				return null;
			// Reguläre Ausnahmebehandlung - keine eindeutige Zuordnung gefunden
			else
				// es wurden mehrere Personen mit dem Namen gefunden (process exception)
				throw new PersonNotUniqueException("");
		}

		/// <summary>
		/// Gibt die Person mit den übergebenen Vor- und Nachnamen zurück.
		/// Es wird nach gleichen Namen gesucht unter der Berücksichtigung aller Namens-Varianten (z. B. "Ä", "ä" usw.)
		/// </summary>
		/// <param name="FirstName">Vorname der gesuchten Person.</param>
		/// <param name="LastName">Nachname der gesuchten Person.</param>
		/// <returns>Die gefundene Person, ansonsten null.</returns>
		public PersonEntity FindByName(string FirstName, string LastName)
		{
			return returnFindByNameResult(FindAllByName(FirstName, LastName));
		}

		/// <summary>
		/// Gibt alle Personen mit den übergebenen Namen zurück.
		/// Es wird nach gleichen Namen gesucht unter der Berücksichtigung aller Namens-Varianten (z. B. "Ä", "ä" usw.)
		/// </summary>
		/// <param name="FirstName">Vorname der gesuchten Person.</param>
		/// <param name="LastName">Nachname der gesuchten Person.</param>
		/// <returns>Einträge in einer List<PersonEntity>.</returns>
		public List<PersonEntity> FindAllByName(string FirstName, string LastName)
		{
            ComplexFinder finder = new ComplexFinder();
			finder.AddSingleField(ELogicType.And, PersonEntityInfo.FIRSTNAMEFULL, FirstName);
			finder.AddSingleField(ELogicType.And, PersonEntityInfo.LASTNAMEFULL, LastName);

			List<PersonEntity> result = Find(finder);
			return result;
		}


		public new List<PersonEntity> FindAll()
		{
			List<PersonEntity> lst = base.FindAll();

			PersonEntity user = PersonDAC.Instance.FindByPersonID(PERSON_GUEST_GUID);
			if (lst.Contains(user))
			{
				lst.Remove(user);
			}

			return lst;

		}
	}
}
