/*
 * Holds fixed Guid identifiers, grouped in nested static classes, for guests, power subcategories,
 * sport categories, athlete training modules, motor activity and config groups, plus a few lookups
 * that combine them with the data access layer. TrainingModule and CfgGroup each build a list once
 * on first request and publish it with Interlocked.CompareExchange, so every later caller gets the
 * same shared list. Category.GetAssemblyType reads all categories through CategoryDAC and maps one
 * category id to an EAssemblyType. The CfgGroup entity fields query the database while CfgGroup's
 * static fields initialize, so even reading one of its Guid constants starts those lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants
{
    public static class TrtConstants
    {
        #region Guests
        public static class Guests
        {
            public readonly static Guid GROUP_GUESTS = new Guid("3779B971-FA33-46CB-94AD-06649E1AE741");
            public readonly static Guid PERSON_GUESTS = new Guid("B193810B-A489-4810-B62D-A4512AA277F5");
            public readonly static Guid SUBGROUP_GUESTS = new Guid("2357B7CE-B8D7-4670-8ACA-A63EEDC1C4D0");
        }
        #endregion

        #region SubCategories
        /// <summary>
        /// The five subcategories of the power category that pair with the MLD test's load focus
        /// values LoadFocus100 to LoadFocus180 (in SequenceNumber order 1 to 5).
        /// </summary>
        public static class SubCategories
        {
            public readonly static Guid SK_POWER_ID = new Guid("c9815dd4-9f7a-439f-a4c6-fcf2a46b5064");
            public readonly static Guid EK_POWER_ID = new Guid("6a547c35-a171-4b04-8b01-99968d2f53d9");
            public readonly static Guid KDYN_POWER_ID = new Guid("484865ed-1175-47e8-8bf7-902d0bda893c");
            public readonly static Guid KPOT_POWER_ID = new Guid("ec820aec-ad60-4f91-b5e4-846cb790b6e5");
            public readonly static Guid KMAX_POWER_ID = new Guid("ea4d8c8d-8963-411c-83e9-d46c268f21cb");
        }
        #endregion

        #region Categories
        public static class Categories
        {
            public readonly static Guid ENDURANCE_CATEGORIES = new Guid("596EC996-1D0F-41E4-9944-D65E64424CBD");
            public readonly static Guid SKIING_CATEGORIES = new Guid("20873778-6B86-43E4-816A-E508E2617879");
            public readonly static Guid SKIJUMPING_CATEGORIES = new Guid("9F6B3FD1-A5E6-477D-860E-2CABD9DBCBFC");
            public readonly static Guid POWER_CATEGORIES = new Guid("C0CE62D1-D3A9-4C0C-9DD7-38F890326882");
            public readonly static Guid TENNIS_CATEGORIES = new Guid("CFFF2484-BA3D-4E52-A0FC-127C820E5BDF");
            public readonly static Guid SOCCER_CATEGORIES = new Guid("B43260B7-C826-44D9-AEC2-FD523B84A587");
            public readonly static Guid JUDO_CATEGORIES = new Guid("6EAF2BBC-9CBB-40C3-A7FA-D548AC1E74D0");
            public readonly static Guid GYMNASTICS_CATEGORIES = new Guid("CF6B3A3B-C554-41A9-B883-7FCDF6230BEA");
            public readonly static Guid POWERENDURANCE_CATEGORIES = new Guid("08400661-10B6-4D52-836E-A9C106960408");
            public readonly static Guid GAME_CATEGORIES = new Guid("35703CD4-C131-4A23-8D6E-4104895F8D7B");
            public readonly static Guid COOMOBBAL_CATEGORIES = new Guid("01C3B99E-D2A7-4C68-9A04-42E4DB9E55E9");
            public readonly static Guid SPEEDINESS_CATEGORIES = new Guid("91EF7FE5-065D-40E2-B616-DE09BE671A09");
            public readonly static Guid BYCICLE_CATEGORIES = new Guid("EC9FE9A2-9869-4F7B-B0EE-5EFD4740D7F2");
            public readonly static Guid SCHOOL_CATEGORIES = new Guid("059FEEAD-D243-4B9E-AB2A-52C665DB18EA");
            public readonly static Guid BADMINTON_CATEGORIES = new Guid("7e1071e9-ac55-4921-b3a6-e14255a0eef4");
            public readonly static Guid SWIMMING_CATEGORIES = new Guid("e812d0d0-0bdf-4ebc-aadb-76f0472bfc94");
        }
        #endregion

        #region Modules for Athletes
        public static class TrainingModule
        {

            #region Variables
            /// <summary>
            /// Cache for AthleteTrainingModules; it stays null until the first get builds it.
            /// </summary>
            private static List<Guid> _athleteTrainingModules = null;


            /// <summary>
            /// Returns the same List instance to every caller, so anything one caller adds or
            /// removes is seen by all later callers.
            /// </summary>
            public static List<Guid> AthleteTrainingModules
            {
                get {
                    if (_athleteTrainingModules == null)
                    {
                        // Ten module ids; the order they are added here is the order callers see.
                        List<Guid> modules = new List<Guid>();
                        modules.Add(BIKE_ATHLETE_MODULE);
                        modules.Add(COOMOBBAL_ATHLETE_MODULE);
                        modules.Add(ENDURANCE_ATHLETE_MODULE);
                        modules.Add(GAME_ATHLETE_MODULE);
                        modules.Add(MUSCULAREND_ATHLETE_MODULE);
                        modules.Add(POWER_ATHLETE_MODULE);
                        modules.Add(SKIING_ATHLETE_MODULE);
                        modules.Add(SKIJUMPING_ATHLETE_MODULE);
                        modules.Add(SPEED_ATHLETE_MODULE);
                        modules.Add(TENNIS_ATHLETE_MODULE);
                        // If two threads pass the null check together, each builds its own list,
                        // but CompareExchange stores a list only while the field is still null.
                        // The first thread's list is kept and the other is discarded, and both
                        // then return the stored list, so callers never see two different lists.
                        Interlocked.CompareExchange(ref _athleteTrainingModules, modules, null);
                    }
                    return _athleteTrainingModules;
                }
            }

            #endregion

            #region Athlete Module
            /// <summary>
            /// ATHLEETEN   ENDURANCE   f0601a6e-bc03-434e-a61a-940dbd2f87a5
            /// </summary>
            public readonly static Guid ENDURANCE_ATHLETE_MODULE = new Guid("f0601a6e-bc03-434e-a61a-940dbd2f87a5");

            /// <summary>
            /// ATHLEETEN   COOMOBBAL   b501d133-8856-41a4-9b6c-9738bfa105e8
            /// </summary>
            public readonly static Guid COOMOBBAL_ATHLETE_MODULE = new Guid("b501d133-8856-41a4-9b6c-9738bfa105e8");

            /// <summary>
            /// ATHLEETEN   Power   c4201a08-bac5-40e4-9346-ba5bade1ee04
            /// </summary>
            public readonly static Guid POWER_ATHLETE_MODULE = new Guid("c4201a08-bac5-40e4-9346-ba5bade1ee04");

            /// <summary>
            /// ATHLEETEN   MuscularEndurance   ac94d8b5-2baf-4568-aa5d-d33ce342f8c9
            /// </summary>
            public readonly static Guid MUSCULAREND_ATHLETE_MODULE = new Guid("ac94d8b5-2baf-4568-aa5d-d33ce342f8c9");

            /// <summary>
            /// ATHLEETEN   Bike   8d3e291f-9bf0-4251-b0c0-98d78ec49389
            /// </summary>
            public readonly static Guid BIKE_ATHLETE_MODULE = new Guid("8d3e291f-9bf0-4251-b0c0-98d78ec49389");

            /// <summary>
            /// ATHLEETEN   Speed   63f7349a-637e-411a-80a1-0ccc2b4f9293
            /// </summary>
            public readonly static Guid SPEED_ATHLETE_MODULE = new Guid("63f7349a-637e-411a-80a1-0ccc2b4f9293");

            /// <summary>
            /// ATHLEETEN   Skiing   aa0d9d9c-64b1-456f-b392-a8c5e630349b
            /// </summary>
            public readonly static Guid SKIING_ATHLETE_MODULE = new Guid("aa0d9d9c-64b1-456f-b392-a8c5e630349b");

            /// <summary>
            /// ATHLEETEN   Skijumping   4beea0a8-7558-44a1-9b5f-23c5e489dbaf
            /// </summary>
            public readonly static Guid SKIJUMPING_ATHLETE_MODULE = new Guid("4beea0a8-7558-44a1-9b5f-23c5e489dbaf");


            /// <summary>
            /// ATHLEETEN   GAME 6363391b-f51c-45a8-a547-cfcf50123e81
            /// </summary>
            public readonly static Guid GAME_ATHLETE_MODULE = new Guid("6363391b-f51c-45a8-a547-cfcf50123e81");


            /// <summary>
            /// ATHLEETEN   Tennis 2525dd11-b52a-4521-86b4-362ec2f0c805
            /// </summary>
            public readonly static Guid TENNIS_ATHLETE_MODULE = new Guid("2525dd11-b52a-4521-86b4-362ec2f0c805");


            #endregion
        }
        #endregion

        #region Category

        /// <summary>
        /// This class allows to  check the category .
        /// .
        /// </summary>
        public static class Category
        {
            /// <summary>
            /// Guid parsing ignores hex letter case, so this value equals
            /// Categories.POWER_CATEGORIES and the two compare as the same id.
            /// </summary>
            public readonly static Guid CATEGORY_FORCE_GUID = new Guid("c0ce62d1-d3a9-4c0c-9dd7-38f890326882");


            /// <summary>
            /// Loads the full category list on each call and returns the first EAssemblyType whose
            /// enum name occurs in the AssemblyName of a category with the given id. An id that
            /// matches no category, or whose assembly name contains none of the six names checked,
            /// yields Unknown. Contains is case-sensitive, so the name must appear with the enum
            /// member's exact casing.
            /// </summary>
            public static EAssemblyType GetAssemblyType(Guid CategoryID)
            {
                List<CategoryEntity> lst = CategoryDAC.Instance.FindAll();

                //search by CategoryID
                if (lst.Where(p => p.AssemblyName.Contains(EAssemblyType.CooMobBal.ToString()) && p.CategoryID == CategoryID).Count() > 0) return EAssemblyType.CooMobBal;
                // MuscularEndurance is tested before Endurance because the substring test alone
                // cannot tell them apart. An assembly name containing "MuscularEndurance" also
                // contains "Endurance", so with these two checks swapped such a category would
                // come back as Endurance.
                if (lst.Where(p => p.AssemblyName.Contains(EAssemblyType.MuscularEndurance.ToString()) && p.CategoryID == CategoryID).Count() > 0) return EAssemblyType.MuscularEndurance;
                if (lst.Where(p => p.AssemblyName.Contains(EAssemblyType.Endurance.ToString()) && p.CategoryID == CategoryID).Count() > 0) return EAssemblyType.Endurance;
                if (lst.Where(p => p.AssemblyName.Contains(EAssemblyType.Power.ToString()) && p.CategoryID == CategoryID).Count() > 0) return EAssemblyType.Power;
                if (lst.Where(p => p.AssemblyName.Contains(EAssemblyType.Skiing.ToString()) && p.CategoryID == CategoryID).Count() > 0) return EAssemblyType.Skiing;
                if (lst.Where(p => p.AssemblyName.Contains(EAssemblyType.Skijumping.ToString()) && p.CategoryID == CategoryID).Count() > 0) return EAssemblyType.Skijumping;

                // Reached when no check above matched, including when the category list is empty.
                return EAssemblyType.Unknown;
            }


        }



        #endregion

        #region MotorActivity
        public static class MotorActivity
        {
            public readonly static Guid MOTORACTIVITY_SPECIFIC_GUID = new Guid("067CAD59-5006-4E92-9005-B11BF8951561");
        }
        #endregion

        #region CfgGroup
        public static class CfgGroup
        {
            /// <summary>
            /// These ids are read by the three entity fields below and again by GetBasicCfgGroups.
            /// </summary>
            public readonly static Guid CFGGROUP_ATHLET_GUID = new Guid("E23E42AF-C91B-479F-BF8E-9AFE722A9C5D");
            public readonly static Guid CFGGROUP_TRAINER_GUID = new Guid("EBA756AD-FD9C-49C6-B9FA-A318CC151694");
            public readonly static Guid CFGGROUP_CHIEFTRAINER_GUID = new Guid("787FE7E5-FEEA-40DB-9FE2-8C5C302EC0CA");

            /// <summary>
            /// These initializers run during CfgGroup's type initialization, no later than the
            /// first read of any of its static fields, so each is a single database lookup per
            /// process. An exception thrown here surfaces as a TypeInitializationException and
            /// leaves every member of CfgGroup unusable afterwards.
            /// </summary>
            public readonly static CfgGroupEntity CFGGROUP_ATHLET = CfgGroupDAC.Instance.FindByCfgGroupID(CFGGROUP_ATHLET_GUID);
            public readonly static CfgGroupEntity CFGGROUP_TRAINER = CfgGroupDAC.Instance.FindByCfgGroupID(CFGGROUP_TRAINER_GUID);
            public readonly static CfgGroupEntity CFGGROUP_CHIEFTRAINER = CfgGroupDAC.Instance.FindByCfgGroupID(CFGGROUP_CHIEFTRAINER_GUID);


            /// <summary>
            /// Cache for GetBasicCfgGroups; it stays null until the first call fills it.
            /// </summary>
            private static List<CfgGroupEntity> _basicCfgGroups = null;
            /// <summary>
            /// Returns the athlete, trainer and chief trainer groups in that order, as one list
            /// shared by all callers after the first call.
            /// </summary>
            public static List<CfgGroupEntity> GetBasicCfgGroups() {

                if (_basicCfgGroups == null)
                {

                    List<CfgGroupEntity> groups = new List<CfgGroupEntity>();
                    // Calls FindByCfgGroupID again rather than reusing the static fields above, so
                    // these entries come from separate lookups.
                    groups.Add(CfgGroupDAC.Instance.FindByCfgGroupID(CFGGROUP_ATHLET_GUID));
                    groups.Add(CfgGroupDAC.Instance.FindByCfgGroupID(CFGGROUP_TRAINER_GUID));
                    groups.Add(CfgGroupDAC.Instance.FindByCfgGroupID(CFGGROUP_CHIEFTRAINER_GUID));
                    // Only the first list to arrive is stored; a thread that loses the race drops
                    // its own list and returns the stored one.
                    Interlocked.CompareExchange(ref _basicCfgGroups, groups, null);
                }

                return _basicCfgGroups;
            }
        }
        #endregion

    }
}
