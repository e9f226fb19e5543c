/*
 * Renders a column reference for Criteria trees, quoting the column name and optional table alias
 * with MySQL backticks.
 */
using GalvaDor.Database.Filtering;
using GalvaDor.Database.Query.Model;

namespace GalvaDor.Database.Query
{
    /// <summary>
    /// 查询中的列，可带表别名
    /// </summary>
    public class QueryColumnOperand : Criteria
    {
        public QueryColumnOperand(string columnName)
            : this(columnName, null, DbColumnType.Normal)
        {
        }

        public QueryColumnOperand(string columnName, string alias, DbColumnType columnType)
        {
            ColumnName = columnName;
            Alias = alias;
            ColumnType = columnType;
        }

        public string ColumnName { get; private set; }
        public string Alias { get; private set; }
        public DbColumnType ColumnType { get; private set; }

        public override string ToSqlString()
        {
            // Embedded backticks are doubled, so column a`b becomes `a``b`. A null ColumnName
            // throws.
            string column = "`" + ColumnName.Replace("`", "``") + "`";
            // With alias t and column name, this gives `t`.`name`. A null or empty alias omits the
            // prefix.
            return string.IsNullOrEmpty(Alias) ? column : "`" + Alias.Replace("`", "``") + "`." + column;
        }
    }
}
