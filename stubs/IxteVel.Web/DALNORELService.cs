// Stand-in for the server project: DALNORELService runs the SQL text the client sends.
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace IxteVel.Web
{
    [ServiceContract(Name = "DALNORELService", Namespace = "")]
    public interface IDALNORELService
    {
        [OperationContract(Action = "urn:DALNORELService/ExcuteInsert", ReplyAction = "urn:DALNORELService/ExcuteInsertResponse")]
        bool ExcuteInsert(string insertStr);

        [OperationContract(Action = "urn:DALNORELService/ExcuteDelete", ReplyAction = "urn:DALNORELService/ExcuteDeleteResponse")]
        bool ExcuteDelete(string deleteStr);

        [OperationContract(Action = "urn:DALNORELService/ExcuteDeletes", ReplyAction = "urn:DALNORELService/ExcuteDeletesResponse")]
        bool ExcuteDeletes(string deleteStr);

        [OperationContract(Action = "urn:DALNORELService/ExcuteUpdate", ReplyAction = "urn:DALNORELService/ExcuteUpdateResponse")]
        bool ExcuteUpdate(string updateStr);

        [OperationContract(Action = "urn:DALNORELService/ExcuteSelect", ReplyAction = "urn:DALNORELService/ExcuteSelectResponse")]
        List<List<string>> ExcuteSelect(string selectStr);

        [OperationContract(Action = "urn:DALNORELService/ExcuteSelects", ReplyAction = "urn:DALNORELService/ExcuteSelectsResponse")]
        List<List<string>> ExcuteSelects(string selectStr);

        [OperationContract(Action = "urn:DALNORELService/ExcuteSelectss", ReplyAction = "urn:DALNORELService/ExcuteSelectssResponse")]
        List<List<string>> ExcuteSelectss(string selectStr);

        [OperationContract(Action = "urn:DALNORELService/GetMaxID", ReplyAction = "urn:DALNORELService/GetMaxIDResponse")]
        int GetMaxID(string tableSpace, string tableName, string IdName);

        [OperationContract(Action = "urn:DALNORELService/getMetaData", ReplyAction = "urn:DALNORELService/getMetaDataResponse")]
        List<List<string>> getMetaData(int metaDataID);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class DALNORELService : IDALNORELService
    {
        public bool ExcuteInsert(string insertStr)
        {
            return Run(insertStr);
        }

        public bool ExcuteDelete(string deleteStr)
        {
            return Run(deleteStr);
        }

        public bool ExcuteDeletes(string deleteStr)
        {
            return Run(deleteStr);
        }

        public bool ExcuteUpdate(string updateStr)
        {
            return Run(updateStr);
        }

        public List<List<string>> ExcuteSelect(string selectStr)
        {
            return Rows(selectStr);
        }

        public List<List<string>> ExcuteSelects(string selectStr)
        {
            return Rows(selectStr);
        }

        public List<List<string>> ExcuteSelectss(string selectStr)
        {
            return Rows(selectStr);
        }

        /// <summary>The largest idName in tableSpace.tableName, 0 for an empty table.</summary>
        public int GetMaxID(string tableSpace, string tableName, string IdName)
        {
            string sql = "SELECT MAX(" + Name(IdName) + ") FROM " + Name(tableSpace) + "." + Name(tableName);
            try
            {
                string max = Db.Select(sql)[0][0];
                return max == "" ? 0 : int.Parse(max);
            }
            catch (Exception e)
            {
                Db.Log("GetMaxID", sql, e);
                return 0;
            }
        }

        /// <summary>
        /// What the metadata detail view shows: [0] department names, [1] data type names, [2] the
        /// vResultMetaDataInfo row, [3] its producing, [4] maintaining and [5] distributing
        /// department's tabDepartment row (empty when it has none). Null when there is no such record.
        /// </summary>
        public List<List<string>> getMetaData(int metaDataID)
        {
            SQLTEXT sqlText = new SQLTEXT();
            try
            {
                List<List<string>> record = Db.Select(sqlText.GetvResultMetaDataInfo(metaDataID));
                if (record.Count == 0)
                    return null;
                List<List<string>> result = new List<List<string>>();
                result.Add(FirstColumn(Db.Select(sqlText.GetDeptName())));
                result.Add(FirstColumn(Db.Select(sqlText.GetDataType())));
                result.Add(record[0]);
                result.Add(FirstRow(Db.Select(sqlText.GetproductDeptInfo(metaDataID))));
                result.Add(FirstRow(Db.Select(sqlText.GetmaintainDeptInfo(metaDataID))));
                result.Add(FirstRow(Db.Select(sqlText.GetdistributeDeptInfo(metaDataID))));
                return result;
            }
            catch (Exception e)
            {
                Db.Log("getMetaData(" + metaDataID + ")", null, e);
                return null;
            }
        }

        private static bool Run(string sql)
        {
            try
            {
                Db.Execute(sql);
                return true;
            }
            catch (Exception e)
            {
                Db.Log("SQL", sql, e);
                return false;
            }
        }

        /// <summary>The rows of the query, null when there are none.</summary>
        private static List<List<string>> Rows(string sql)
        {
            try
            {
                List<List<string>> rows = Db.Select(sql);
                return rows.Count == 0 ? null : rows;
            }
            catch (Exception e)
            {
                Db.Log("SQL", sql, e);
                return null;
            }
        }

        private static string Name(string identifier)
        {
            return "`" + identifier.Replace("`", "``") + "`";
        }

        private static List<string> FirstColumn(List<List<string>> rows)
        {
            List<string> column = new List<string>();
            foreach (List<string> row in rows)
                column.Add(row[0]);
            return column;
        }

        private static List<string> FirstRow(List<List<string>> rows)
        {
            return rows.Count == 0 ? new List<string>() : rows[0];
        }
    }
}
