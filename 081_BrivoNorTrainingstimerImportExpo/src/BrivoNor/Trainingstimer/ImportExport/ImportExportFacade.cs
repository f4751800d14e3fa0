/*
 * Converts training templates and training data between database entities and serializable value
 * objects, and moves them in and out of zip-compressed DataContract XML streams. Export takes
 * entities from its arguments or from DAC lookups, maps them into value-object trees with upward
 * links cleared and calendar resources filtered, and can then write the container as one zip
 * entry. Import reads a container back and calls each value object's own Import against a Database
 * session. It walks child lists depth-first and resets entity list caches afterwards. One lazily
 * created instance is shared, and it keeps no per-call state beyond the two static serializers.
 */
using System;

using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Trt;
using System.Runtime.Serialization;
using System.IO;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Game;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Endurance;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Swimming;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Skiing;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.MuscularEnd;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.CooMobBal;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.Power;
using BrivoNor.Trainingstimer.ImportExport.ValueObjects.SkiJumping;
using BrivoNor.Trainingstimer.ImportExport.Container;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;

namespace BrivoNor.Trainingstimer.ImportExport
{
    /// <summary>
    /// Singleton entry point for template and training-data export and import; obtain it through
    /// Instance, since the constructor is private.
    /// </summary>
    public class ImportExportFacade
    {

        /// <summary>
        /// Name given to the single entry that is written into each archive; the reader does not
        /// check it and simply takes the first entry.
        /// </summary>
        private const string ZIP_ENTRY_NAME = "Content";

        /// <summary>
        /// Marked volatile so that a thread reading it outside the lock sees either null or a fully
        /// constructed instance, which the double-checked locking in Instance relies on.
        /// </summary>
        private static volatile ImportExportFacade _instance = null;
        private static object _locker = new Object();

        /// <summary>
        /// Each serializer is bound to one root container type, so a templates archive cannot be
        /// read as training data or the other way round; ReadObject fails on the wrong root.
        /// </summary>
        private static readonly DataContractSerializer TEMPLATES_SERIALIZER = new DataContractSerializer(typeof(TrainingTemplatesContainer));
        private static readonly DataContractSerializer TRAININGDATA_SERIALIZER = new DataContractSerializer(typeof(TrainingDataContainer));

        public static ImportExportFacade Instance
        {
            get
            {
                // The first check skips the lock once the instance exists, and the second check
                // inside the lock stops two threads that both saw null from each creating an
                // instance.
                if (_instance == null)
                {
                    lock (_locker)
                    {
                        if (_instance == null)
                        {
                            _instance = new ImportExportFacade();
                        }
                    }
                }

                return _instance;
            }
        }

        private ImportExportFacade()
        {

        }

        /// <summary>
        /// Serializes the graph into a memory buffer, then writes that buffer as the only entry of
        /// a new zip archive on the caller's stream. The caller's stream is left open and
        /// positioned after the archive.
        /// </summary>
        private void zipObjectAndWriteToStream(Stream stream, DataContractSerializer dcSerializer, object graph)
        {
            using (ZipOutputStream OutputStream = new ZipOutputStream(stream))
            {
                // SharpZipLib uses a 0 to 9 scale, where 9 compresses most and runs slowest; 7
                // trades some size for speed.
                OutputStream.SetLevel(7);

                ZipEntry entry = new ZipEntry(ZIP_ENTRY_NAME);
                entry.DateTime = DateTime.Now;

                using (MemoryStream tempMemory = new MemoryStream())
                {
                    dcSerializer.WriteObject(tempMemory, graph);

                    // The rewind is required, because after WriteObject the position sits at the
                    // end and the copy would produce an empty entry.
                    tempMemory.Flush();
                    tempMemory.Position = 0;

                    OutputStream.PutNextEntry(entry);

                    // Copies the buffer into the open entry in chunks of up to 4096 bytes.
                    StreamUtils.Copy(tempMemory, OutputStream, new byte[4096]);

                    OutputStream.CloseEntry();
                }

                OutputStream.Flush();
                // Clearing ownership before the using block ends makes disposal finish the archive
                // without closing the caller's stream, so the caller can still rewind or reuse it.
                OutputStream.IsStreamOwner = false;
            }

            stream.Flush();
        }

        /// <summary>
        /// Reads the first entry of a zip archive fully into memory and deserializes it with the
        /// given serializer. Any later entries are ignored. Because IsStreamOwner keeps its default
        /// here, disposing the ZipInputStream also closes the caller's stream.
        /// </summary>
        private object unzipObjectFromStream(Stream stream, DataContractSerializer dcSerializer)
        {
            using (ZipInputStream InputStream = new ZipInputStream(stream))
            {
                // GetNextEntry positions the zip stream at the start of the first entry's data;
                // the entry object itself is not used afterwards.
                ZipEntry entry = InputStream.GetNextEntry();
				byte[] fileData = new byte[4096];

				using (MemoryStream tempMemory = new MemoryStream())
				{
                    // The whole decompressed entry is buffered and rewound before ReadObject, so
                    // the serializer reads from a seekable stream of known length.
                    StreamUtils.Copy(InputStream, tempMemory, fileData);

					tempMemory.Position = 0;
					return dcSerializer.ReadObject(tempMemory);
				}
            }
        }

        /// <summary>
        /// These two overloads choose the serializer that matches the container's type, which keeps
        /// each container type paired with its reader.
        /// </summary>
        private void serialize(Stream stream, TrainingTemplatesContainer templatesContainerObj)
        {
            zipObjectAndWriteToStream(stream, TEMPLATES_SERIALIZER, templatesContainerObj);
        }

        private void serialize(Stream stream, TrainingDataContainer trainingDataContainerObj)
        {
            zipObjectAndWriteToStream(stream, TRAININGDATA_SERIALIZER, trainingDataContainerObj);
        }

        /// <summary>
        /// Returns the container read from a templates archive; the cast succeeds because
        /// TEMPLATES_SERIALIZER only produces TrainingTemplatesContainer roots.
        /// </summary>
        public TrainingTemplatesContainer DeserializeTrainingTemplatesContainer(Stream stream)
        {
            return (TrainingTemplatesContainer)unzipObjectFromStream(stream, TEMPLATES_SERIALIZER);
        }

        public TrainingDataContainer DeserializeTrainingDataContainer(Stream stream)
        {
            return (TrainingDataContainer)unzipObjectFromStream(stream, TRAININGDATA_SERIALIZER);
        }

        /// <summary>
        /// Builds the templates container from two independent inputs. Each module entity is copied
        /// with its depending objects and then detached from appointments and any parent, and gets
        /// its exercise parameters. The loose exercise parameters must all be templates.
        /// </summary>
        private TrainingTemplatesContainer createTrainingTemplatesContainer(ExportConfiguration exportConfiguration, IEnumerable<TrainingModuleEntity> trainingModuleLstObj, IEnumerable<ExerciseParameterEntity> exerciseParameterTemplates)
        {
            List<TrainingModuleVO> trModuleTplVOLst = new List<TrainingModuleVO>();

            foreach (TrainingModuleEntity child in trainingModuleLstObj)
            {
                // every TrainingModuleEntity is a template (the table has no IsTemplate column)

                TrainingModuleVO trModuleTplVO = new TrainingModuleVO();
                trModuleTplVO.CopyFrom(exportConfiguration, child, true);
                // Clearing the appointment list and the parent ID keeps the exported template from
                // carrying links to appointments or to a parent module of the source database.
                trModuleTplVO.TrainingModuleAppointmentLstObj = null;
                trModuleTplVO.TrainingModuleParentID = null;

                assignExerciseParameters(exportConfiguration, child, trModuleTplVO);

                trModuleTplVOLst.Add(trModuleTplVO);
            }

            List<ExerciseParameterVO> exTplVOLst = new List<ExerciseParameterVO>();
            foreach (ExerciseParameterEntity exPa in exerciseParameterTemplates)
            {
                // A single non-template parameter aborts the whole export; the export methods
                // serialize only after this method returns, so nothing has been written to the
                // stream at that point.
                if (!exPa.IsTemplate)
                    throw new Exception("Only templates are allowed");

                ExerciseParameterVO exParaVO = entityToVO(exportConfiguration, exPa);
                exTplVOLst.Add(exParaVO);
            }

            return new TrainingTemplatesContainer()
            {
                TrainingModuleTemplateLstObj = trModuleTplVOLst,
                ExerciseTemplateLstObj = exTplVOLst
            };
        }

        /// <summary>
        /// Appends one value object per exercise parameter of the entity to the list the VO already
        /// holds, so that list must be non-null after CopyFrom. Each item goes through entityToVO,
        /// which keeps its concrete subtype.
        /// </summary>
        private void assignExerciseParameters(ExportConfiguration exportConfiguration, TrainingModuleCommonEntity trainingModuleTemplate, TrainingModuleCommonVO trModuleVO)
        {
            foreach (ExerciseParameterEntity exPa in trainingModuleTemplate.ExerciseParameterLstObj)
            {
                ExerciseParameterVO exParaVO = entityToVO(exportConfiguration, exPa);
                trModuleVO.ExerciseParameterLstObj.Add(exParaVO);
            }
        }

        /// <summary>
        /// Resolves the entity to its RealExerciseParameter and creates the value-object subclass
        /// matching its parameter type, so the serialized data records the concrete kind. The
        /// Training type maps to the base ExerciseParameterVO, and any type not listed throws
        /// NotSupportedException. Every call shown uses the default includeDependingObjects of
        /// true.
        /// </summary>
        private ExerciseParameterVO entityToVO(ExportConfiguration exportConfiguration, ExerciseParameterEntity exPaEntity, bool includeDependingObjects = true)
        {
            ExerciseParameterEntity childExercise = exPaEntity.RealExerciseParameter;

            switch (childExercise.GetExerciseParameterType())
            {
                case EExerciseParameterType.SkiJumping:
                    {
                        SkiJumpingExerciseParameterVO sjVO = new SkiJumpingExerciseParameterVO();
                        sjVO.CopyFrom(exportConfiguration, childExercise, includeDependingObjects);
                        return sjVO;
                    }
                case EExerciseParameterType.Power:
                    {
                        PowerExerciseParameterVO pwVO = new PowerExerciseParameterVO();
                        pwVO.CopyFrom(exportConfiguration, childExercise, includeDependingObjects);
                        return pwVO;
                    }
                case EExerciseParameterType.CooMobBal:
                    {
                        CooMobBalExerciseParameterVO cmbVO = new CooMobBalExerciseParameterVO();
                        cmbVO.CopyFrom(exportConfiguration, childExercise, includeDependingObjects);
                        return cmbVO;
                    }
                case EExerciseParameterType.MuscularEnd:
                    {
                        MuscularEndExerciseParameterVO meVO = new MuscularEndExerciseParameterVO();
                        meVO.CopyFrom(exportConfiguration, childExercise, includeDependingObjects);
                        return meVO;
                    }
                case EExerciseParameterType.Skiing:
                    {
                        SkiingExerciseParameterVO skiVO = new SkiingExerciseParameterVO();
                        skiVO.CopyFrom(exportConfiguration, childExercise, includeDependingObjects);
                        return skiVO;
                    }
                case EExerciseParameterType.Swimming:
                    {
                        SwimmingExerciseParameterVO swimmVO = new SwimmingExerciseParameterVO();
                        swimmVO.CopyFrom(exportConfiguration, childExercise, includeDependingObjects);
                        return swimmVO;
                    }
                case EExerciseParameterType.Endurance:
                    {
                        EnduranceExerciseParameterVO enduranceVO = new EnduranceExerciseParameterVO();
                        enduranceVO.CopyFrom(exportConfiguration, childExercise, includeDependingObjects);
                        return enduranceVO;
                    }
                case EExerciseParameterType.Training:
                    {
                        ExerciseParameterVO trVO = new ExerciseParameterVO();
                        trVO.CopyFrom(exportConfiguration, childExercise, includeDependingObjects);
                        return trVO;
                    }
                case EExerciseParameterType.Game:
                    {
                        GameExerciseParameterVO gameVO = new GameExerciseParameterVO();
                        gameVO.CopyFrom(exportConfiguration, childExercise, includeDependingObjects);
                        return gameVO;
                    }

                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Imports template modules first and then the loose exercise templates, each through its
        /// value object's Import. A missing configuration falls back to
        /// ImportConfiguration.Default, and the same configuration object is passed to every Import
        /// and deletion callback.
        /// </summary>
        public void ImportTrainingTemplates(TrainingTemplatesContainer templateContainer, Database dbSession, ImportConfiguration importConfigurationObj = null)
        {
            if (templateContainer == null)
                throw new Exception("invalid input stream for trainingmodule-templates (templateContainer == null)!");

            if (templateContainer.TrainingModuleTemplateLstObj == null)
                throw new Exception("invalid input stream for trainingmodule-templates (templateContainer.TrainingModuleTemplateLstObj == null)!");

            if (importConfigurationObj == null)
            {
                importConfigurationObj = ImportConfiguration.Default;
            }

            foreach (TrainingModuleVO trainingModuleVO in templateContainer.TrainingModuleTemplateLstObj)
            {
                importTrainingModuleCommon(dbSession, importConfigurationObj, trainingModuleVO);
            }

            foreach (ExerciseParameterVO exerciseParameterVO in templateContainer.ExerciseTemplateLstObj)
            {
                importExerciseParameterVO(dbSession, importConfigurationObj, exerciseParameterVO);
            }
        }

        /// <summary>
        /// Convenience overload that deserializes the templates archive from the stream and then
        /// imports it; the stream is closed once it has been read.
        /// </summary>
        public void ImportTrainingTemplates(Stream stream, Database dbSession, ImportConfiguration importConfigurationObj = null)
        {
            TrainingTemplatesContainer templateContainer = DeserializeTrainingTemplatesContainer(stream);

            ImportTrainingTemplates(templateContainer, dbSession, importConfigurationObj);
        }

        private void importExerciseParameterVO(Database dbSession, ImportConfiguration importConfigurationObj, ExerciseParameterVO exerciseParameterVO)
        {
            exerciseParameterVO.Import(dbSession, importConfigurationObj);
        }

        /// <summary>
        /// Imports one module or appointment, then imports each of its exercise parameters and
        /// collects the resulting entities. With Overwrite set, parameters the entity had before
        /// but that are not among the imported ones are deleted, matched by ExerciseParameterID.
        /// Example: before {A, B, C}, imported {A, C, D}, so B is deleted, saved and reported;
        /// without Overwrite B stays. Returns the entity as a TrainingModuleCommonEntity.
        /// </summary>
        private static TrainingModuleCommonEntity importTrainingModuleCommon(Database dbSession, ImportConfiguration importConfigurationObj, TrainingModuleCommonVO trainingModuleCommonVO)
        {
            TrainingModuleCommonEntity trainingModuleCommon = (TrainingModuleCommonEntity)trainingModuleCommonVO.Import(dbSession, importConfigurationObj);

            // The snapshot is taken before the children are imported and copied into a new list,
            // so it reflects the earlier state and does not change while the import runs.
            List<ExerciseParameterEntity> exParaBeforeLst = trainingModuleCommon.ExerciseParameterLstObj.CopiedList.ToList();
            List<ExerciseParameterEntity> exParaAfterLst = new List<ExerciseParameterEntity>();

            foreach (ExerciseParameterVO exerciseParameterVO in trainingModuleCommonVO.ExerciseParameterLstObj)
            {
                ExerciseParameterEntity exerciseParameter = (ExerciseParameterEntity)exerciseParameterVO.Import(dbSession, importConfigurationObj);
                exParaAfterLst.Add(exerciseParameter);
            }

            if (importConfigurationObj.Overwrite)
            {
                foreach (ExerciseParameterEntity before in exParaBeforeLst)
                {
                    if (!exParaAfterLst.Any(x => x.ExerciseParameterID == before.ExerciseParameterID))
                    {
                        // Delete marks the entity, the Save with the same session carries the
                        // deletion out, and the configuration is told about each removed object.
                        before.Delete();
                        before.Save(dbSession);
                        importConfigurationObj.DeletedBusinessObjectObj(before);
                    }
                }
            }

            // Clears the cached parameter list so the next read of ExerciseParameterLstObj
            // reflects the additions and deletions made above.
            trainingModuleCommon.ClearCacheExerciseParameterLstObj();
            return trainingModuleCommon;
        }

        /// <summary>
        /// Convenience overload that deserializes a training-data archive from the stream and then
        /// imports it.
        /// </summary>
        public void ImportTrainingData(Stream stream, Database dbSession, ImportConfiguration importConfigurationObj = null)
        {
            TrainingDataContainer trainingDataContainer = DeserializeTrainingDataContainer(stream);

            ImportTrainingData(trainingDataContainer, dbSession, importConfigurationObj);
        }

        /// <summary>
        /// Only the appointment list is required. The period appointment and period lists may be
        /// null, because the recursive importers skip null lists. The three trees are imported in
        /// this order: training module appointments, then period appointments, then periods.
        /// </summary>
        public void ImportTrainingData(TrainingDataContainer trainingDataContainer, Database dbSession, ImportConfiguration importConfigurationObj = null)
        {
            if (trainingDataContainer == null || trainingDataContainer.TrainingModuleAppointmentLstObj == null)
                throw new Exception("invalid input stream for trainingmodule-templates!");

            if (importConfigurationObj == null)
            {
                importConfigurationObj = ImportConfiguration.Default;
            }

            importTrainingModuleAppointmentsRecursive(dbSession, importConfigurationObj, trainingDataContainer.TrainingModuleAppointmentLstObj);
            importPeriodAppointmentsRecursive(dbSession, importConfigurationObj, trainingDataContainer.PeriodAppointmentLstObj);
            importPeriodsRecursive(dbSession, importConfigurationObj, trainingDataContainer.PeriodLstObj);
        }

        /// <summary>
        /// Depth-first: each period is imported before its children, and its cached lists are reset
        /// only after all of its descendants have been imported.
        /// </summary>
        private void importPeriodsRecursive(Database dbSession, ImportConfiguration importConfigurationObj, List<PeriodVO> list)
        {
            if (list != null)
            {
                foreach (PeriodVO periodVO in list)
                {
                    PeriodEntity periodEntity = importPeriod(dbSession, importConfigurationObj, periodVO);

                    importPeriodsRecursive(dbSession, importConfigurationObj, periodVO.PeriodChildLstObj);

                    periodEntity.ResetAllLists();
                }
            }
        }

        private PeriodEntity importPeriod(Database dbSession, ImportConfiguration importConfigurationObj, PeriodVO periodVO)
        {
            return (PeriodEntity)periodVO.Import(dbSession, importConfigurationObj);
        }

        /// <summary>
        /// Same depth-first pattern for period appointments, recursing through
        /// PeriodAppointmentLstObj and resetting each parent's lists after its subtree.
        /// </summary>
        private void importPeriodAppointmentsRecursive(Database dbSession, ImportConfiguration importConfigurationObj, List<PeriodAppointmentVO> list)
        {
            if (list != null)
            {
                foreach (PeriodAppointmentVO appVO in list)
                {
                    PeriodAppointmentEntity appEntity = importPeriodAppointment(dbSession, importConfigurationObj, appVO);

                    importPeriodAppointmentsRecursive(dbSession, importConfigurationObj, appVO.PeriodAppointmentLstObj);

                    appEntity.ResetAllLists();
                }
            }
        }

        private PeriodAppointmentEntity importPeriodAppointment(Database dbSession, ImportConfiguration importConfigurationObj, PeriodAppointmentVO appointmentVO)
        {
            return (PeriodAppointmentEntity)appointmentVO.Import(dbSession, importConfigurationObj);
        }

        /// <summary>
        /// Goes through importTrainingModuleCommon, so appointments get the same exercise-parameter
        /// handling as templates, including Overwrite deletions, before recursing into their child
        /// appointments.
        /// </summary>
        private static void importTrainingModuleAppointmentsRecursive(Database dbSession, ImportConfiguration importConfigurationObj, IEnumerable<TrainingModuleAppointmentVO> trModuleAppointmentLstObj)
        {
            if (trModuleAppointmentLstObj != null)
            {
                foreach (TrainingModuleAppointmentVO trModuleAppointmentVO in trModuleAppointmentLstObj)
                {
                    TrainingModuleAppointmentEntity trainingModuleAppointment = (TrainingModuleAppointmentEntity)importTrainingModuleCommon(dbSession, importConfigurationObj, trModuleAppointmentVO);

                    importTrainingModuleAppointmentsRecursive(dbSession, importConfigurationObj, trModuleAppointmentVO.ChildTrainingModuleAppointmentLstObj);
                    trainingModuleAppointment.ResetAllLists();
                }
            }
        }

        /// <summary>
        /// Any argument left null is loaded from the matching DAC as all template records, using
        /// dbSession when it is given. An empty sequence exports nothing of that kind rather than
        /// triggering the lookup. The container is returned whether or not it was also written to
        /// the stream.
        /// </summary>
        public TrainingTemplatesContainer ExportTrainingTemplates(
            IEnumerable<TrainingModuleEntity> trainingModuleTemplates = null,
            IEnumerable<ExerciseParameterEntity> exerciseParameterTemplates = null,
            Stream stream = null, Database dbSession = null)
        {
            ExportConfiguration exportCo = ExportConfiguration.Default;

            if (trainingModuleTemplates == null)
            {
                if (dbSession != null)
                    trainingModuleTemplates = TrainingModuleDAC.Instance.FindByIsTemplate(dbSession, true);
                else
                    trainingModuleTemplates = TrainingModuleDAC.Instance.FindByIsTemplate(true);
            }

            if (exerciseParameterTemplates == null)
            {
                if (dbSession != null)
                    exerciseParameterTemplates = ExerciseParameterDAC.Instance.FindByIsTemplate(dbSession, true);
                else
                    exerciseParameterTemplates = ExerciseParameterDAC.Instance.FindByIsTemplate(true);
            }

            TrainingTemplatesContainer templatesContainerObj = createTrainingTemplatesContainer(exportCo, trainingModuleTemplates, exerciseParameterTemplates);

            if (stream != null)
            {
                serialize(stream, templatesContainerObj);
            }
            return templatesContainerObj;
        }

        /// <summary>
        /// Maps three entity trees, each filtered by its own calendar-resource ID set, where a null
        /// set means no filter. The entity sequences themselves must not be null, since the mappers
        /// enumerate them directly. Writing to the stream is optional.
        /// </summary>
        public TrainingDataContainer ExportTrainingData(
            IEnumerable<TrainingModuleAppointmentEntity> trainingModuleAppointmentLstObj, IEnumerable<Guid> trmAppCalendarResourceIDs,
            IEnumerable<PeriodEntity> periodLstObj, IEnumerable<Guid> periodCalendarResourceIDs,
            IEnumerable<PeriodAppointmentEntity> periodAppointmentLstObj, IEnumerable<Guid> periodAppCalendarResourceIDs,
            Stream stream = null)
        {
            ExportConfiguration exportCo = ExportConfiguration.Default;

            List<TrainingModuleAppointmentVO> trModuleAppVOLst = entitiesToVO(exportCo, trainingModuleAppointmentLstObj, trmAppCalendarResourceIDs);
            List<PeriodVO> periodVOLst = entitiesToVO(exportCo, periodLstObj, periodCalendarResourceIDs);
            List<PeriodAppointmentVO> periodAppVOLst = entitiesToVO(exportCo, periodAppointmentLstObj, periodAppCalendarResourceIDs);

            TrainingDataContainer trainingDataContainerObj = new TrainingDataContainer();
            trainingDataContainerObj.TrainingModuleAppointmentLstObj = trModuleAppVOLst;
            trainingDataContainerObj.PeriodLstObj = periodVOLst;
            trainingDataContainerObj.PeriodAppointmentLstObj = periodAppVOLst;

            if (stream != null)
            {
                serialize(stream, trainingDataContainerObj);
            }

            return trainingDataContainerObj;
        }

        /// <summary>
        /// The same filter is passed to all three DAC queries. C# evaluates arguments left to
        /// right, so each out ID set is already assigned by the query call just before it is passed
        /// on.
        /// </summary>
        public TrainingDataContainer ExportTrainingModuleAppointments(Stream stream, TrainingExportFilter trModuleAppFilter = null, Database dbSession = null)
        {
            IEnumerable<Guid> trmAppCalendarResourceIDs;
            IEnumerable<Guid> periodCalendarResourceIDs;
            IEnumerable<Guid> periodAppCalendarResourceIDs;

            return ExportTrainingData(TrainingModuleAppointmentDAC.Instance.FindOrphansByFilter(out trmAppCalendarResourceIDs, trModuleAppFilter, dbSession), trmAppCalendarResourceIDs,
                PeriodDAC.Instance.FindOrphansByFilter(out periodCalendarResourceIDs, trModuleAppFilter, dbSession), periodCalendarResourceIDs,
                PeriodAppointmentDAC.Instance.FindOrphansByFilter(out periodAppCalendarResourceIDs, trModuleAppFilter, dbSession), periodAppCalendarResourceIDs,
                stream);
        }

        /// <summary>
        /// Resolves the entity to its RealCalendarResource and maps people and subgroups to their
        /// own value objects. A resource that resolves to null gives null, and any other resource
        /// type throws.
        /// </summary>
        private CalendarResourceVO entityToVO(ExportConfiguration exportConfiguration, CalendarResourceEntity cResEntity)
        {
            cResEntity = cResEntity.RealCalendarResource;

            if (cResEntity == null)
                return null;

            if (cResEntity is PersonEntity)
            {
                PersonVO pVO = new PersonVO();
                pVO.CopyFrom(exportConfiguration, cResEntity, true);
                return pVO;
            }
            else if (cResEntity is SubGroupEntity)
            {
                SubGroupVO subGrpVO = new SubGroupVO();
                subGrpVO.CopyFrom(exportConfiguration, cResEntity, true);
                return subGrpVO;
            }
            else
            {
                throw new Exception("Invalid CalendarResource");
            }
        }

        /// <summary>
        /// Skips appointments whose calendar resource is missing, resolves to null, or is not in
        /// calendarResourceIDs. A skipped appointment takes its whole subtree with it. Example:
        /// with IDs {X}, an appointment for resource Y is dropped even if its children belong to X.
        /// </summary>
        private List<PeriodAppointmentVO> entitiesToVO(ExportConfiguration exportConfiguration, IEnumerable<PeriodAppointmentEntity> periodAppointmentLstObj, IEnumerable<Guid> calendarResourceIDs)
        {
            List<PeriodAppointmentVO> appVOLst = new List<PeriodAppointmentVO>();
            foreach (PeriodAppointmentEntity exPaEntity in periodAppointmentLstObj)
            {
                if (exPaEntity.CalendarResourceObj == null)
                    continue;

                CalendarResourceEntity cResEntity = exPaEntity.CalendarResourceObj.RealCalendarResource;

                if (cResEntity == null)
                    continue;

                if (calendarResourceIDs != null && !calendarResourceIDs.Any(x => x == cResEntity.CalendarResourceID))
                    continue;

                PeriodAppointmentVO perioAppointmentVO = new PeriodAppointmentVO();
                perioAppointmentVO.CopyFrom(exportConfiguration, exPaEntity, true);
                // Only downward links are kept: the parent reference is cleared and nesting is
                // carried by the child list, which is rebuilt below with the same filter.
                perioAppointmentVO.PeriodAppointmentParentObj = null;
                perioAppointmentVO.CalendarResourceObj = entityToVO(exportConfiguration, cResEntity);
                perioAppointmentVO.PeriodAppointmentLstObj = entitiesToVO(exportConfiguration, exPaEntity.PeriodAppointmentLstObj, calendarResourceIDs);

                appVOLst.Add(perioAppointmentVO);
            }

            return appVOLst;
        }

        /// <summary>
        /// Same filtering and recursion as for period appointments, applied to periods and their
        /// PeriodChildLstObj.
        /// </summary>
        private List<PeriodVO> entitiesToVO(ExportConfiguration exportConfiguration, IEnumerable<PeriodEntity> periodLstObj, IEnumerable<Guid> calendarResourceIDs)
        {
            List<PeriodVO> appVOLst = new List<PeriodVO>();
            foreach (PeriodEntity exPaEntity in periodLstObj)
            {
                if (exPaEntity.CalendarResourceObj == null)
                    continue;

                CalendarResourceEntity cResEntity = exPaEntity.CalendarResourceObj.RealCalendarResource;

                if (cResEntity == null)
                    continue;
                
                if (calendarResourceIDs != null && !calendarResourceIDs.Any(x => x == cResEntity.CalendarResourceID))
                    continue;
                
                PeriodVO periodVO = new PeriodVO();
                periodVO.CopyFrom(exportConfiguration, exPaEntity, true);
                periodVO.PeriodParentObj = null;
                periodVO.CalendarResourceObj = entityToVO(exportConfiguration, cResEntity);
                periodVO.PeriodChildLstObj = entitiesToVO(exportConfiguration, exPaEntity.PeriodChildLstObj, calendarResourceIDs);

                appVOLst.Add(periodVO);
            }

            return appVOLst;
        }

        /// <summary>
        /// Uses the entity's RealCalendarResourceObj directly for the resource check. Besides the
        /// resource and the children, it attaches each appointment's exercise parameters as value
        /// objects.
        /// </summary>
        private List<TrainingModuleAppointmentVO> entitiesToVO(ExportConfiguration exportConfiguration, IEnumerable<TrainingModuleAppointmentEntity> current, IEnumerable<Guid> calendarResourceIDs)
        {
            List<TrainingModuleAppointmentVO> appVOLst = new List<TrainingModuleAppointmentVO>();
            foreach (TrainingModuleAppointmentEntity child in current)
            {
                CalendarResourceEntity cResEntity = child.RealCalendarResourceObj;

                if (cResEntity == null)
                    continue;

                if (calendarResourceIDs != null && !calendarResourceIDs.Any(x => x == cResEntity.CalendarResourceID))
                    continue;

                TrainingModuleAppointmentVO appVO = new TrainingModuleAppointmentVO();
                appVO.CopyFrom(exportConfiguration, child, true);
                appVO.ParentTrainingModuleAppointmentObj = null;
                appVO.CalendarResourceObj = entityToVO(exportConfiguration, cResEntity);
                assignExerciseParameters(exportConfiguration, child, appVO);
                appVO.ChildTrainingModuleAppointmentLstObj = entitiesToVO(exportConfiguration, child.ChildTrainingModuleAppointmentLstObj, calendarResourceIDs);

                appVOLst.Add(appVO);
            }

            return appVOLst;
        }
    }
}
