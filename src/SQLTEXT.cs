/*
 * Builds Oracle SQL statements as plain strings for the metadata schema (result metadata,
 * departments, data types) and executes nothing; callers run the returned text elsewhere. Every
 * string value placed inside a quoted literal first goes through EscapeSql, and DateTime values go
 * through ToDateText into to_date calls. Most methods that take an id or a required name return an
 * empty string instead of SQL when it is negative or empty, so callers must check for that. Both
 * search builders select the same five columns from vSearchMetaDataInfo, so their output can be
 * wrapped again by SearchByPage and the SelectVeiwScnd methods.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
// 添加引用
using IxteVel;

namespace IxteVel
{
   /// <summary>
   /// Holds no state, so one instance can be shared and its methods called in any order; each
   /// method only returns text.
   /// </summary>
   public class SQLTEXT
    {
       /// <summary>
       /// Doubles every single quote so the value can sit inside a '...' literal, e.g. it's becomes
       /// it''s; null stays null, which string concatenation turns into nothing, so the statement
       /// gets an empty literal ''.
       /// </summary>
       private static string EscapeSql(string value)
       {
           return value == null ? null : value.Replace("'", "''");
       }

       //日期按to_date的格式'YYYY-MM-DD hh24:mi:ss'写出，与区域设置无关；空日期为空串
       private static string ToDateText(DateTime? value)
       {
           // HH gives 24-hour hours to match hh24 in the to_date mask the callers pair it with; hh
           // would misread afternoon times.
           return string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss}", value);
       }

       #region
       internal string GetAllTaskName()
       {
           string Name;
           Name = "Select \"TaskName\" from metadata.\"tabRSTask\"";
           return Name;
       }
        #endregion
        #region
      //查看部门
       internal string GetDeptName()
       {
           string deptname;
           deptname = "SELECT \"Dept_Name\" FROM METADATA.\"tabDepartment\" ORDER BY \"Dept_Id\"";
           return deptname;

       }
       #endregion
        #region
      //查看数据种类
        internal string GetDataType()
        {
            string dataType;
            dataType = "SELECT \"TypeName\" FROM METADATA.\"tabDataType\"";
            return dataType;

        }
        #endregion
        #region
       //元数据查看
        internal string GetvResultMetaDataInfo(int ResultData_Id)
        {
            // A negative id yields an empty string rather than a query; zero is still accepted.
            if (ResultData_Id < 0)
                return "";
            // The id is an int, so it is concatenated unquoted and needs no escaping.
            string SQL = "SELECT \"ResultData_Id\", \"DataType_Id\", \"TypeName\", \"Descr\", \"IdentifierName\", \"Alias\", "
            +
          "\"Abstract\", \"tabIdentifier_Language\", \"tabIdentifier_State\", \"KeyWord\", \"ArchivesNum\", \"ArchivesType\", "
            +
          "\"Quantity\", \"ResultQuantity\", \"CarrierStyle\", \"SecurityLevel\", \"Map_Name\", \"Map_Identifier\", \"tabResultMetaData_Language\", "
            +
          "\"Character_Set\", \"Creation_Date\", \"Input_Date\", \"LatestModi_Date\", \"Scale\", \"Product_Dept\", "
            +
          "\"Maintain_Dept\", \"Distribute_Dept\", \"Data_Version\", \"Saving_Addr\", \"Result_Quality\", \"History\", "
            +
          "\"District\", \"West_Longitude\", \"East_Longitude\", \"South_Latitude\", \"North_Latitude\", \"Region_Name\", "
            +
          "\"Area\", \"Projection_Type\", \"Ellipsoid\", \"Coordinate_Type\", \"Projection_Parameter\", \"Ellipsoid_Parameter\", "
            +
          "\"Extension\", \"isMosaic\" FROM METADATA.\"vResultMetaDataInfo\" WHERE (\"ResultData_Id\" =" +
          ResultData_Id + ")";
            return SQL;
        }
        #endregion
        #region
       //1更新元数据
       /// <summary>
       ///  1更新元数据
       /// </summary>
        internal string UpdatevResultMetaDataInfo(int ResultData_Id, int? DataType_Id, string TypeName, string DataTypeDescr, string IdentifierName,
        string Alias, string Abstract, string tabIdentifier_Language, int? tabIdentifier_State, string KeyWord, string ArchivesNum,
        string ArchivesType, int? Quantity, int? ResultQuantity, string CarrierStyle, string SecurityLevel, string Map_Name, string Map_Identifier, string tabResultMetaData_Language,
        string Character_Set, DateTime? Creation_Date, string Input_Date, string LatestModi_Date, int? Scale, string Data_Version,
        string Result_Quality, string History, int? District, float? West_Longitude, float? East_Longitude, float? South_Latitude, float? North_Latitude, string Region_Name,
        float? Area, string Projection_Type, string Ellipsoid, string Coordinate_Type, string Projection_Parameter, string Ellipsoid_Parameter, string Extension, int isMosaic)
        {
            // Same negative-id guard as the read query; the caller gets an empty string instead of
            // an UPDATE.
            if (ResultData_Id < 0)
                return "";
            string SQLText;
            // Writes every listed column through the view in one statement, so any argument left
            // null sets that column to an empty literal: a null string escapes to null and becomes
            // '', and a null int? or float? also concatenates as ''. Numbers are placed in quotes
            // and left to the database to convert. Creation_Date goes through ToDateText, while
            // Input_Date and LatestModi_Date arrive as strings that must already match the to_date
            // mask. The three department columns are not set here; UpdateProductDept or
            // UpdateMetaDataDeptInfo set them.
            SQLText = "Update metadata.\"vResultMetaDataInfo\" Set \"TypeName\" ='" + EscapeSql(TypeName) + "', \"DataType_Id\" = '" + DataType_Id + "', " +
            "\"Descr\" ='" + EscapeSql(DataTypeDescr) + "', \"IdentifierName\" ='" + EscapeSql(IdentifierName) + "', \"Alias\" ='" + EscapeSql(Alias) + "', \"Abstract\" ='" + EscapeSql(Abstract) + "', " +
            "\"tabIdentifier_Language\" ='" + EscapeSql(tabIdentifier_Language) + "', \"tabIdentifier_State\" ='" + tabIdentifier_State + "', \"KeyWord\" ='" + EscapeSql(KeyWord) + "', \"ArchivesNum\" ='" + EscapeSql(ArchivesNum) + "' , "
            + "\"ArchivesType\" ='" + EscapeSql(ArchivesType) + "', \"Quantity\" ='" + Quantity + "', \"ResultQuantity\" ='" + ResultQuantity + "', " +
            "\"CarrierStyle\" ='" + EscapeSql(CarrierStyle) + "', \"SecurityLevel\" ='" + EscapeSql(SecurityLevel) + "', \"Map_Name\" ='" + EscapeSql(Map_Name) + "', \"Map_Identifier\" ='" + EscapeSql(Map_Identifier) + "', " +
            "\"tabResultMetaData_Language\" ='" + EscapeSql(tabResultMetaData_Language) + "', \"Character_Set\" ='" + EscapeSql(Character_Set) + "', \"Creation_Date\" = to_date('" + ToDateText(Creation_Date) + "'," +
            "'YYYY-MM-DD  hh24:mi:ss'), " +
            "\"Input_Date\" = to_date('" + EscapeSql(Input_Date) + "','YYYY-MM-DD  hh24:mi:ss'), " +
            "\"LatestModi_Date\" = to_date('" + EscapeSql(LatestModi_Date) + "','YYYY-MM-DD  hh24:mi:ss'), " +
            "\"Scale\" ='" + Scale + "',\"Data_Version\" ='" + EscapeSql(Data_Version) + "', \"Result_Quality\" ='" + EscapeSql(Result_Quality) + "', " +
            "\"History\" ='" + EscapeSql(History) + "', \"District\" ='" + District + "', \"West_Longitude\" ='" + West_Longitude + "', \"East_Longitude\" ='" + East_Longitude + "', " +
            "\"South_Latitude\" ='" + South_Latitude + "', \"North_Latitude\" ='" + North_Latitude + "', \"Region_Name\" ='" + EscapeSql(Region_Name) + "', \"Area\" ='" + Area + "', " +
            "\"Projection_Type\" ='" + EscapeSql(Projection_Type) + "', \"Ellipsoid\" ='" + EscapeSql(Ellipsoid) + "',\"Coordinate_Type\" ='" + EscapeSql(Coordinate_Type) + "'," +
            "\"Projection_Parameter\" ='" + EscapeSql(Projection_Parameter) + "', \"Ellipsoid_Parameter\" = '" + EscapeSql(Ellipsoid_Parameter) + "', " +
            "\"Extension\" = '" + EscapeSql(Extension) + "', \"isMosaic\" = '" + isMosaic + "' where (\"ResultData_Id\" = " + ResultData_Id + ")";
            return SQLText;

        }
        #endregion
        #region

        /// <summary>
        /// 查找
        /// </summary>
        internal string SearchMetaData(string SearchTerm)
        {
            // Both null and empty return an empty string; a whitespace-only term is still
            // searched.
            if (SearchTerm == "" || SearchTerm == null)
                return "";
            // Escaped once here and reused in all thirteen LIKE clauses.
            SearchTerm = EscapeSql(SearchTerm);
            // Each column is matched as a substring ('%%term%%' behaves like '%term%', since
            // consecutive % wildcards match the same as one), and the clauses are joined by OR, so
            // a row matches if any one column contains the term. Returns the same five columns as
            // AdvancedSearch so SearchByPage can wrap either.
            string SQLText = "SELECT \"ResultData_Id\", \"Map_Name\", \"TypeName\", \"Scale\", \"Distribute_DeptName\" FROM metadata.\"vSearchMetaDataInfo\" WHERE (\"Map_Name\" LIKE '%%" +
                SearchTerm + "%%') OR " + "(\"TypeName\" LIKE '%%" + SearchTerm + "%%') OR (\"KeyWord\" LIKE '%%" + SearchTerm + "%%') OR" +
                " (\"IdentifierName\" LIKE '%%" + SearchTerm + "%%') OR (\"Alias\" LIKE '%%" + SearchTerm + "%%') OR (\"Abstract\" LIKE '%%" + SearchTerm + "%%') OR" +
                " (\"tabIdentifier_Language\" LIKE '%%" + SearchTerm + "%%') OR (\"CarrierStyle\" LIKE '%%" + SearchTerm + "%%') OR (\"Map_Identifier\" LIKE '%%" +
                SearchTerm + "%%') OR (\"tabResultMetaData_Language\" LIKE '%%" + SearchTerm + "%%') OR (\"Character_Set\" LIKE '%%" +
                SearchTerm + "%%') OR (\"Region_Name\" LIKE '%%" + SearchTerm + "%%') OR (\"Distribute_DeptName\" LIKE '%%" + SearchTerm + "%%')";
            return SQLText;
        }

        internal string SearchMetaData(string sqltext,int page)
        {
            string SQLText = "";
            return SQLText;
        }

        internal string AdvancedSearch(string KeyWord, string Map_Name, string Abstract, 
            string TypeName, string Distribute_DeptName, string Region_Name, int? Scale, DateTime? Modi_StartTime, DateTime? Modi_EndTime, DateTime? Input_StartTime,
            DateTime? Input_EndTime, float? North_Latitude, float? South_Latitude, float? West_Longitude, float? East_Longitude)
        {
            // Each fragment stays empty unless its criterion is given, and every non-empty
            // fragment ends in AND so they can be chained before the closing (1=1).
            string KeyWordSQL = "";
            string Map_NameSQL = "";
            string AbstractSQL = "";
            string TypeNameSQL = "";
            string Distribute_DeptNameSQL = "";
            string Region_NameSQL = "";
            string ScaleSQL = "";
            string Latest_DateSQL = "";
            string Input_DateSQL = "";
            string LatituteSQL = "";
            string SQL;
            // Only the empty string counts as not given; a null passes this check, EscapeSql
            // returns null and the clause becomes LIKE '%%%%', which matches any non-null value.
            if (KeyWord != "")
                KeyWordSQL = "(\"KeyWord\" LIKE '%%" + EscapeSql(KeyWord) + "%%') AND ";
            if (Map_Name != "")
                Map_NameSQL = "(\"Map_Name\" LIKE '%%" + EscapeSql(Map_Name) + "%%') AND ";
            if (Abstract != "")
                AbstractSQL = "(\"Abstract\" LIKE '%%" + EscapeSql(Abstract) + "%%') AND ";
            if (TypeName != "")
                TypeNameSQL = "(\"TypeName\" LIKE '%%" + EscapeSql(TypeName) + "%%') AND ";
            if (Distribute_DeptName != "")
                Distribute_DeptNameSQL = "(\"Distribute_DeptName\" LIKE '%%" + EscapeSql(Distribute_DeptName) + "%%') AND ";
            if (Region_Name != "")
                Region_NameSQL = "(\"Region_Name\" LIKE '%%" + EscapeSql(Region_Name) + "%%') AND ";
            // Scale is compared as a quoted literal, so the database converts it for the
            // comparison.
            if (Scale != null)
                ScaleSQL = "(\"Scale\" = '" + Scale + "') AND ";
            // A date range applies only when both ends are set; one end alone is ignored, and
            // BETWEEN includes both ends. The fragment ends in AND without a trailing space, which
            // still parses because every following fragment starts with a parenthesis.
            if (Modi_StartTime != null && Modi_EndTime != null)
                Latest_DateSQL = "(\"LatestModi_Date\" BETWEEN to_date('" +ToDateText(Modi_StartTime)+
              "','YYYY-MM-DD  hh24:mi:ss') AND to_date('"+ToDateText(Modi_EndTime)+"','YYYY-MM-DD  hh24:mi:ss')) AND";
            if (Input_StartTime != null && Input_EndTime != null)
                Input_DateSQL = "(\"Input_Date\" BETWEEN to_date('" +ToDateText(Input_StartTime)+"','YYYY-MM-DD  hh24:mi:ss') AND to_date('"+ToDateText(Input_EndTime)+"','YYYY-MM-DD  hh24:mi:ss')) AND";
            // The bounding-box filter needs all four edges. It keeps a record whose extent lies
            // inside the given box (first group) or fully covers it (second group); partial
            // overlap matches neither. E.g. with box N=40, S=30, W=100, E=110, a record N=38,
            // S=32, W=102, E=108 matches the first group, N=45, S=25, W=95, E=115 the second, and
            // N=45, S=35, W=102, E=108 neither.
            if (North_Latitude != null && South_Latitude != null && West_Longitude != null && East_Longitude != null)
                LatituteSQL = "(((\"North_Latitude\" <= " + North_Latitude + ") AND (\"South_Latitude\" >= " + South_Latitude + ") AND (\"West_Longitude\" >= " + West_Longitude
                    + ") AND (\"East_Longitude\" <= " + East_Longitude + ")) OR " +
                    "((\"North_Latitude\" >= " + North_Latitude + ") AND (\"South_Latitude\" <= " + South_Latitude + ") AND (\"West_Longitude\" <= " + West_Longitude
                    + ") AND (\"East_Longitude\" >= " + East_Longitude + "))) AND";
            // (1=1) closes the chain of ANDs; with no criteria the WHERE clause is just (1=1) and
            // every row of the view is returned.
            SQL = "SELECT  \"ResultData_Id\", \"Map_Name\", \"TypeName\", \"Scale\", \"Distribute_DeptName\" FROM  metadata.\"vSearchMetaDataInfo\" WHERE "
                +KeyWordSQL+Map_NameSQL+AbstractSQL+TypeNameSQL+Distribute_DeptNameSQL+Region_NameSQL+ScaleSQL+Latest_DateSQL+Input_DateSQL+LatituteSQL+"(1=1)";
            return SQL;
        }
        internal string SearchByPage(string sqltext, int page)
        {
            string SQLText = "";
            // Pages hold 15 rows and are zero-based: the rows with rownum up to (page+1)*15 minus
            // those up to page*15. E.g. page 0 gives rows 1–15 (rownum <= 0 removes nothing) and
            // page 2 gives the first 45 minus the first 30, i.e. rows 31–45. MINUS is a set
            // operation, so identical rows collapse and the output order is not guaranteed;
            // sqltext is embedded unescaped and must be a complete query.
            SQLText = "Select * From (" + sqltext + ") Where rownum <= " + (page + 1) * 15 + " MINUS Select * From (" + sqltext + ") Where rownum <= " + page * 15;
            return SQLText;
        }
        #endregion
        #region

        /// <summary>
        ///获取产品部门
        /// </summary>
        internal string GetproductDeptInfo(int ResultData_Id)
        {
            // Resolves the department through a scalar subquery on Product_Dept; if the metadata
            // row is missing or its Product_Dept is null, the outer query returns no rows.
            if (ResultData_Id < 0)
                return "";
            string SQLText;
            SQLText = "select * from metadata.\"tabDepartment\" where (\"Dept_Id\" = (select \"Product_Dept\" from metadata.\"tabResultMetaData\"" +
                "where (\"ResultData_Id\" = " + ResultData_Id + ")))";
            return SQLText;

        }
        internal string GetmaintainDeptInfo(int ResultData_Id)
        {
            // Same pattern as GetproductDeptInfo, following Maintain_Dept instead.
            if (ResultData_Id < 0)
                return "";
            string SQLText;
            SQLText = "select * from metadata.\"tabDepartment\" where (\"Dept_Id\" = (select \"Maintain_Dept\" from metadata.\"tabResultMetaData\"" +
                "where (\"ResultData_Id\" = " + ResultData_Id + ")))";
            return SQLText;

        }
        internal string GetdistributeDeptInfo(int ResultData_Id)
        {
            // Same pattern as GetproductDeptInfo, following Distribute_Dept instead.
            if (ResultData_Id < 0)
                return "";
            string SQLText;
            SQLText = "select * from metadata.\"tabDepartment\" where (\"Dept_Id\" = (select \"Distribute_Dept\" from metadata.\"tabResultMetaData\"" +
                "where (\"ResultData_Id\" = " + ResultData_Id + ")))";
            return SQLText;

        }
        #endregion
        #region
     

        internal string GetTaskTypeName()
        {
            string SQLText;
            // Reads tabRSDataType, a different table from the tabDataType used by GetDataType.
            SQLText = "select \"TypeName\" from metadata.\"tabRSDataType\"";
            return SQLText;

        }
        #endregion
        #region
        //-------------部门表修改
        /// <summary>
        /// 部门信息修改
        /// </summary>
        internal string UpdateDept(string Addr, string Book, string Fox, string City, string Manager, string Other, string DeptName, string Tel, string Website, string Postcode)
        {
            // Only the empty string is rejected; a null name still builds a statement.
            if (DeptName == "")
                return"";
            string SQLText;
            // The row is found by Dept_Name and the same name is written back, so this overload
            // cannot rename a department; every other listed column is overwritten, with null
            // arguments becoming empty literals.
            SQLText = "UPDATE METADATA.\"tabDepartment\" SET \"Dept_Name\" = '" + EscapeSql(DeptName) + "', \"Dept_Addr\" = '" + EscapeSql(Addr) + "', " +
                "\"Dept_City\" = '" + EscapeSql(City) + "', \"ZipCode\" = '" + EscapeSql(Postcode) + "', \"Dept_Website\" = '" + EscapeSql(Website) + "', " +
                "\"Telphone\" = '" + EscapeSql(Tel) + "', \"Fox\" = '" + EscapeSql(Fox) + "', \"Maneger\" = '" + EscapeSql(Manager) + "', \"Book_Statement\" = '" + EscapeSql(Book) + "', " +
                "\"Others\" = '" + EscapeSql(Other) + "' WHERE (\"Dept_Name\" = '" + EscapeSql(DeptName) + "')";
            return SQLText;
        }
        //产品部门修改
        internal string UpdateProductDept(int MetaData_Id, string ProductDeptName,string MaintainDeptName,string DistributeDeptName)
        {
            // Only the metadata id is checked; the department names are not.
            if (MetaData_Id<0)
                return "";
            string SQLText;
            // Each department name is resolved to its Dept_Id by a scalar subquery. A name that
            // matches no department sets that column to NULL, and a name shared by several
            // departments makes Oracle reject the statement with a single-row subquery error.
            SQLText = "UPDATE METADATA.\"tabResultMetaData\" SET \"Distribute_Dept\" = (SELECT \"Dept_Id\" FROM metadata.\"tabDepartment\" WHERE (\"Dept_Name\" = "+
            "'" + EscapeSql(DistributeDeptName) + "')),\"Product_Dept\" = (SELECT \"Dept_Id\" FROM metadata.\"tabDepartment\" WHERE (\"Dept_Name\" = '" + EscapeSql(ProductDeptName) + "')), " +
                "\"Maintain_Dept\" = (SELECT \"Dept_Id\" FROM metadata.\"tabDepartment\" WHERE (\"Dept_Name\" = " +
                "'" + EscapeSql(MaintainDeptName) + "')) WHERE((\"ResultData_Id\" = " + MetaData_Id + "))";
            return SQLText;
        }
        #endregion
        #region
        internal string GetDeptInfoByName(string DeptName)
        {
            // Only the empty string is rejected; a null name builds a query comparing Dept_Name
            // with ''.
            if(DeptName=="")
                return"";
            string SQLText="Select * from metadata.\"tabDepartment\" where (\"Dept_Name\" = '" + EscapeSql(DeptName) + "')";
            return SQLText;
        }
        #endregion
        #region

        /// <summary>
        /// 修改部门信息
        /// </summary>
        internal string UpdateDept(string Addr, string Book, string Fox, string City, string Manager, string Other,  string Tel, string Website, string Postcode ,int Dept_Id)
         {
            // Keyed by Dept_Id, so unlike the name-based overload this one leaves Dept_Name
            // unchanged.
            if(Dept_Id<0 )
                return "";
             string SQLText;
             // Dept_Id is written inside quotes and converted by the database for the comparison;
             // every other listed column is overwritten, with null arguments becoming empty
             // literals.
             SQLText = "UPDATE METADATA.\"tabDepartment\" SET \"Dept_Addr\" = '" + EscapeSql(Addr) + "', " +
                 "\"Dept_City\" = '" + EscapeSql(City) + "', \"ZipCode\" = '" + EscapeSql(Postcode) + "', \"Dept_Website\" = '" + EscapeSql(Website) + "', " +
                 "\"Telphone\" = '" + EscapeSql(Tel) + "', \"Fox\" = '" + EscapeSql(Fox) + "', \"Maneger\" = '" + EscapeSql(Manager) + "', \"Book_Statement\" = '" + EscapeSql(Book) + "', " +
                 "\"Others\" = '" + EscapeSql(Other) + "' WHERE (\"Dept_Id\" = '" + Dept_Id + "')";
             return SQLText;
        }
        /// <summary>
        /// 无备注和联系人修改
        /// </summary>
        internal string UpdateDept(string Addr, string Fox, string City, string Manager, string Tel, string Website, string Postcode, int Dept_Id)
        {
            if (Dept_Id < 0)
                return "";
            string SQLText;
            // Same as the previous overload but Book_Statement and Others are not in the SET list,
            // so their stored values are kept.
            SQLText = "UPDATE METADATA.\"tabDepartment\" SET \"Dept_Addr\" = '" + EscapeSql(Addr) + "', " +
                "\"Dept_City\" = '" + EscapeSql(City) + "', \"ZipCode\" = '" + EscapeSql(Postcode) + "', \"Dept_Website\" = '" + EscapeSql(Website) + "', " +
                "\"Telphone\" = '" + EscapeSql(Tel) + "', \"Fox\" = '" + EscapeSql(Fox) + "', \"Maneger\" = '" + EscapeSql(Manager) +  "' WHERE (\"Dept_Id\" = '" + Dept_Id + "')";
            return SQLText;
        }
        
        /// <summary>
        /// 仅修改电话
        /// </summary>
        internal string UpdateDept(string Tel, int Dept_Id)
        {
            if (Dept_Id < 0)
                return "";
            string SQLText;
            // Changes only Telphone; all other department columns keep their values.
            SQLText = "UPDATE METADATA.\"tabDepartment\" SET \"Telphone\" = '" + EscapeSql(Tel) + "' WHERE (\"Dept_Id\" = '" + Dept_Id + "')";
            return SQLText;
        }

      /// <summary>
      /// 元数据部门修改
      /// </summary>
        internal string UpdateMetaDataDeptInfo(int ResultData_Id, int Product_Dept, int Maintain_Dept, int Distribute_Dept)
        {
            // Any negative id among the four rejects the whole update, so a partial department
            // assignment is never built.
            if (ResultData_Id < 0 || Product_Dept < 0 || Maintain_Dept < 0 || Distribute_Dept < 0)
                return "";
            string SQLText;
            // Ids are concatenated unquoted as numbers, unlike the UpdateDept overloads, which
            // quote Dept_Id.
            SQLText = "UPDATE \"METADATA\".\"tabResultMetaData\" SET \"Distribute_Dept\" = " + Distribute_Dept + ", "
           + "\"Product_Dept\" = " + Product_Dept + ", \"Maintain_Dept\" = " + Maintain_Dept +
           " WHERE ((\"ResultData_Id\" = " + ResultData_Id + "))";
            return SQLText;
        }
        #endregion
        #region
        internal string SelectVeiwScndByDataType(string dataType,string sql_last)
        {
            // Returns an empty string when either input is empty, so an empty result from
            // SearchMetaData is passed on rather than wrapped.
            if (sql_last == "" || dataType == "")
                return "";
            string SQLText;
            // sql_last is embedded unescaped as a subquery and must expose a TypeName column,
            // which both search queries do; because the output is again a query, filters can
            // stack, e.g. a department filter applied on top of this one.
            SQLText = "Select * from (" + sql_last + ") where (\"TypeName\" = '" + EscapeSql(dataType) + "')";
            return SQLText;
        }
        #endregion
        #region
        internal string SelectVeiwScndByDeptName(string deptName, string sql_last)
        {
            if (sql_last == "" || deptName == "")
                return "";
            string SQLText;
            // Same wrapping as SelectVeiwScndByDataType, filtering on Distribute_DeptName, which
            // both search queries select.
            SQLText = "Select * from (" + sql_last + ") where (\"Distribute_DeptName\" = '" + EscapeSql(deptName) + "')";
            return SQLText;
        }
        #endregion
        #region
        internal string AddDataType(int maxId, string typeName, string typeDescr)
        {
                        string SQLText;
            // maxId is inserted verbatim as DataType_Id, so the caller must supply an id not yet
            // in use; nothing here increments it.
            SQLText = "INSERT INTO \"METADATA\".\"tabDataType\" (\"DataType_Id\", \"TypeName\", \"Descr\") " +
                "VALUES ('" + maxId + "', '" + EscapeSql(typeName) + "', '" + EscapeSql(typeDescr) + "')";
            return SQLText;
        }
        #endregion
        #region
        internal string AddDepartment(int maxId, string deptName, string deptAddr,string deptCity,string zipCode,
            string webSite, string telphone,string fax,string manager,string bookStatement,string others)
        {
            string SQLText;
            // Same key rule as AddDataType: maxId becomes Dept_Id as given. The columns are listed
            // explicitly, so the VALUES order must follow that list.
            SQLText = "INSERT INTO \"METADATA\".\"tabDepartment\" (\"Dept_Id\", \"Dept_Name\", \"Dept_Addr\", " +
                " \"Dept_City\", \"ZipCode\", \"Dept_Website\", \"Telphone\", \"Fox\", \"Maneger\", \"Book_Statement\", " +
                " \"Others\") VALUES ('" + maxId + "', '" + EscapeSql(deptName) + "', '" + EscapeSql(deptAddr) + "', '" + EscapeSql(deptCity) + "', " +
                "'" + EscapeSql(zipCode) + "', '" + EscapeSql(webSite) + "', '" + EscapeSql(telphone) + "', '" + EscapeSql(fax) + "', '" + EscapeSql(manager) + "', '" + EscapeSql(bookStatement) + "', '" + EscapeSql(others) + "')";
            return SQLText;
        }
        #endregion
        #region
        internal string GetDataTypeDescr(string TypeName)
        {
            string SQLText;
            // A null TypeName becomes an empty literal rather than an error.
            SQLText = "SELECT \"Descr\" FROM \"METADATA\".\"tabDataType\" WHERE (\"TypeName\" = '" + EscapeSql(TypeName) + "')";
            return SQLText;
        }
        #endregion
        #region
        internal string GetDataTypeByName(string TypeName)
        {
            string SQLText;
            // Same filter as GetDataTypeDescr but returns every column of the matching rows.
            SQLText = "SELECT * FROM \"METADATA\".\"tabDataType\" WHERE (\"TypeName\" = '" + EscapeSql(TypeName) + "')";
            return SQLText;
        }
        #endregion
    }
}
