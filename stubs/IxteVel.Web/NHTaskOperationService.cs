// Stand-in for the server project: NHTaskOperationService hears from the transfer program that an
// upload, sync or delete of a task's folders has finished, and records the task's folders
// (tabRSProductStatus.FolderNum, one row per enum_DataType) in the database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace IxteVel.Web.unified
{
    /// <summary>The folders of a task; the value is tabRSProductStatus.FolderNum.</summary>
    [DataContract(Name = "enum_DataType", Namespace = "http://schemas.datacontract.org/2004/07/IxteVel.Web.unified")]
    public enum enum_DataType
    {
        [EnumMember] AeroPlan = 0,
        [EnumMember] LogFiles = 1,
        [EnumMember] Pretreatment = 2,
        [EnumMember] RawDATA = 3,
        [EnumMember] ReadMe = 4,
        [EnumMember] Results = 5,
    }
}

namespace IxteVel.Web
{
    using IxteVel.Web.unified;

    [ServiceContract(Name = "NHTaskOperationService", Namespace = "")]
    public interface INHTaskOperationService
    {
        [OperationContract(Action = "urn:NHTaskOperationService/uploadOver", ReplyAction = "urn:NHTaskOperationService/uploadOverResponse")]
        void uploadOver(bool suc, string projectName, string taskName, List<enum_DataType> structure);

        [OperationContract(Action = "urn:NHTaskOperationService/deleteOver", ReplyAction = "urn:NHTaskOperationService/deleteOverResponse")]
        void deleteOver(bool suc, string projectName, string taskName, List<enum_DataType> structure);

        [OperationContract(Action = "urn:NHTaskOperationService/syncOver", ReplyAction = "urn:NHTaskOperationService/syncOverResponse")]
        void syncOver(bool suc, string projectName, string taskName, List<enum_DataType> structure);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class NHTaskOperationService : INHTaskOperationService
    {
        /// <summary>
        /// An upload of the task's folders finished: the task is created in the project if it is
        /// new (State 0, its date read from a yyyyMMdd name prefix, else today), and has the folders.
        /// </summary>
        public void uploadOver(bool suc, string projectName, string taskName, List<enum_DataType> structure)
        {
            if (!suc)
                return;
            try
            {
                List<List<string>> project = Db.Select("SELECT \"ProjectID\" FROM METADATA.\"tabProject\" WHERE \"ProjectName\" = @p0", projectName);
                if (project.Count == 0)
                {
                    Console.Error.WriteLine("IxteVel.Web: uploadOver: no project " + projectName);
                    return;
                }
                int taskId = TaskId(projectName, taskName);
                if (taskId < 0)
                {
                    DateTime taskDate;
                    if (taskName.Length < 8 || !DateTime.TryParseExact(taskName.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out taskDate))
                        taskDate = DateTime.Today;
                    taskId = int.Parse(Db.Select("SELECT COALESCE(MAX(\"TaskID\"), 0) + 1 FROM METADATA.\"tabRSTask\"")[0][0]);
                    Db.Execute("INSERT INTO METADATA.\"tabRSTask\" (\"TaskID\", \"ProjectID\", \"TaskDate\", \"TaskName\", \"SurveyDistrict\", \"InputDate\", \"State\", \"FileStructure\") " +
                        "VALUES (@p0, @p1, @p2, @p3, '', @p4, 0, '')", taskId, int.Parse(project[0][0]), taskDate, taskName, DateTime.Now);
                }
                foreach (enum_DataType folder in structure)
                    Db.Execute("INSERT IGNORE INTO METADATA.\"tabRSProductStatus\" (\"TaskID\", \"FolderNum\") VALUES (@p0, @p1)", taskId, (int)folder);
                Recorded(taskId);
            }
            catch (Exception e)
            {
                Db.Log("uploadOver", null, e);
            }
        }

        /// <summary>A sync of the task's folders finished: the task has them.</summary>
        public void syncOver(bool suc, string projectName, string taskName, List<enum_DataType> structure)
        {
            if (!suc)
                return;
            try
            {
                int taskId = TaskId(projectName, taskName);
                if (taskId < 0)
                {
                    Console.Error.WriteLine("IxteVel.Web: syncOver: no task " + taskName + " in " + projectName);
                    return;
                }
                foreach (enum_DataType folder in structure)
                    Db.Execute("INSERT IGNORE INTO METADATA.\"tabRSProductStatus\" (\"TaskID\", \"FolderNum\") VALUES (@p0, @p1)", taskId, (int)folder);
                Recorded(taskId);
            }
            catch (Exception e)
            {
                Db.Log("syncOver", null, e);
            }
        }

        /// <summary>A delete of the task's folders finished: the task no longer has them.</summary>
        public void deleteOver(bool suc, string projectName, string taskName, List<enum_DataType> structure)
        {
            if (!suc)
                return;
            try
            {
                int taskId = TaskId(projectName, taskName);
                if (taskId < 0)
                {
                    Console.Error.WriteLine("IxteVel.Web: deleteOver: no task " + taskName + " in " + projectName);
                    return;
                }
                foreach (enum_DataType folder in structure)
                    Db.Execute("DELETE FROM METADATA.\"tabRSProductStatus\" WHERE \"TaskID\" = @p0 AND \"FolderNum\" = @p1", taskId, (int)folder);
                Recorded(taskId);
            }
            catch (Exception e)
            {
                Db.Log("deleteOver", null, e);
            }
        }

        /// <summary>The TaskID of the task taskName of the project, -1 if there is none.</summary>
        private static int TaskId(string projectName, string taskName)
        {
            List<List<string>> task = Db.Select("SELECT \"TaskID\" FROM METADATA.\"tabRSTask\" WHERE \"TaskName\" = @p0 AND \"ProjectID\" = " +
                "(SELECT \"ProjectID\" FROM METADATA.\"tabProject\" WHERE \"ProjectName\" = @p1)", taskName, projectName);
            return task.Count == 0 ? -1 : int.Parse(task[0][0]);
        }

        /// <summary>The task's FileStructure names the folders it now has; InputDate is the operation's date.</summary>
        private static void Recorded(int taskId)
        {
            List<string> names = new List<string>();
            foreach (List<string> row in Db.Select("SELECT \"FolderNum\" FROM METADATA.\"tabRSProductStatus\" WHERE \"TaskID\" = @p0 ORDER BY \"FolderNum\"", taskId))
                names.Add(((enum_DataType)int.Parse(row[0])).ToString());
            Db.Execute("UPDATE METADATA.\"tabRSTask\" SET \"FileStructure\" = @p0, \"InputDate\" = @p1 WHERE \"TaskID\" = @p2",
                string.Join(",", names), DateTime.Now, taskId);
        }
    }
}
