// Stand-in for the EF6 provider for PostgreSQL (package EntityFramework6.Npgsql, not served by the
// registry). It covers the command trees that ControlWeight's service produces: queries over Scan,
// Filter, Project, Sort, Limit and inner Join, and insert, update and delete. Every value goes to
// PostgreSQL as a parameter; any other node throws NotSupportedException naming it.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Xml;
using NpgsqlTypes;

namespace Npgsql
{
    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            foreach (var parametre in commandTree.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter(parametre.Key, TipusParametre(parametre.Value)));
            }
            command.CommandText = new GeneradorSql(command).Genera(commandTree);
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The token is fixed and the connection is ignored, whereas the real provider derives
            // it from the PostgreSQL server version of the connection.
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlProviderManifest();
        }

        internal static NpgsqlDbType TipusParametre(TypeUsage tipus)
        {
            switch (((PrimitiveType)tipus.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String: return NpgsqlDbType.Text;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
                default: throw new NotSupportedException("Tipus " + tipus.EdmType.Name);
            }
        }
    }

    internal class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public NpgsqlProviderManifest()
            : base(XmlReader.Create(typeof(NpgsqlProviderManifest).Assembly.GetManifestResourceStream("NpgsqlProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            switch (edm.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String: return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case PrimitiveTypeKind.Binary: return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDateTimeTypeUsage(edm, null);
                default: return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[NomTipus(edmType)]);
        }

        /// <summary>
        /// Has no case for Int64, Decimal and other kinds that the real manifest maps (to int8,
        /// numeric and so on), so GetStoreType and any CAST to those types throw here, even though
        /// TipusParametre accepts Int64.
        /// </summary>
        internal static string NomTipus(TypeUsage edmType)
        {
            switch (((PrimitiveType)edmType.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String: return "varchar";
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.Binary: return "bytea";
                default: throw new NotSupportedException("Tipus " + edmType.EdmType.Name);
            }
        }

        /// <summary>
        /// Throws for every information type, while the real manifest returns the store schema XML
        /// for the schema information kinds.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException(informationType);
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '\\';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            return argument.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
        }
    }

    /// <summary>
    /// Genera el SQL d'un arbre de comandes: cada node relacional és una subconsulta amb àlies, i les
    /// columnes d'una unió es diuen "variable.columna".
    /// </summary>
    internal class GeneradorSql
    {
        private readonly NpgsqlCommand command;
        private int nAlies;

        public GeneradorSql(NpgsqlCommand command)
        {
            this.command = command;
        }

        public string Genera(DbCommandTree tree)
        {
            if (tree is DbQueryCommandTree)
            {
                return Select(((DbQueryCommandTree)tree).Query);
            }
            if (tree is DbInsertCommandTree)
            {
                var ins = (DbInsertCommandTree)tree;
                var clausules = ins.SetClauses.Cast<DbSetClause>().ToList();
                return "INSERT INTO " + From(ins.Target.Expression) + " (" +
                       string.Join(", ", clausules.Select(c => Q(((DbPropertyExpression)c.Property).Property.Name))) + ") VALUES (" +
                       string.Join(", ", clausules.Select(c => Valor(c.Value))) + ")" + Returning(ins.Returning);
            }
            if (tree is DbUpdateCommandTree)
            {
                var upd = (DbUpdateCommandTree)tree;
                return "UPDATE " + From(upd.Target.Expression) + " AS " + Q(upd.Target.VariableName) + " SET " +
                       string.Join(", ", upd.SetClauses.Cast<DbSetClause>().Select(c => Q(((DbPropertyExpression)c.Property).Property.Name) + " = " + Valor(c.Value))) +
                       " WHERE " + Escalar(upd.Predicate) + Returning(upd.Returning);
            }
            if (tree is DbDeleteCommandTree)
            {
                var del = (DbDeleteCommandTree)tree;
                return "DELETE FROM " + From(del.Target.Expression) + " AS " + Q(del.Target.VariableName) + " WHERE " + Escalar(del.Predicate);
            }
            throw new NotSupportedException(tree.CommandTreeKind.ToString());
        }

        private string Returning(DbExpression returning)
        {
            if (returning == null)
            {
                return "";
            }
            var fila = (DbNewInstanceExpression)returning;
            var camps = ((RowType)fila.ResultType.EdmType).Properties;
            return " RETURNING " + string.Join(", ", fila.Arguments.Select((a, i) => Q(((DbPropertyExpression)a).Property.Name) + " AS " + Q(camps[i].Name)));
        }

        private static string Q(string nom)
        {
            return "\"" + nom.Replace("\"", "\"\"") + "\"";
        }

        private string Parametre(object valor, TypeUsage tipus)
        {
            var nom = "v" + command.Parameters.Count;
            command.Parameters.Add(new NpgsqlParameter(nom, NpgsqlServices.TipusParametre(tipus)) { Value = valor ?? DBNull.Value });
            return "@" + nom;
        }

        private string Valor(DbExpression e)
        {
            return e is DbNullExpression ? Parametre(null, e.ResultType) : Escalar(e);
        }

        private string From(DbExpression e)
        {
            if (e is DbScanExpression)
            {
                var set = ((DbScanExpression)e).Target;
                return (set.Schema == null ? "" : Q(set.Schema) + ".") + Q(set.Table ?? set.Name);
            }
            return "(" + Select(e) + ")";
        }

        private string From(DbExpressionBinding b)
        {
            return From(b.Expression) + " AS " + Q(b.VariableName);
        }

        /// <summary>
        /// Columnes planes d'una expressió relacional, amb els camps estructurats units per punts.
        /// </summary>
        private static IEnumerable<string> Columnes(EdmType tipus, string prefix)
        {
            foreach (var p in ((StructuralType)tipus).Members.OfType<EdmProperty>())
            {
                if (p.TypeUsage.EdmType is StructuralType)
                {
                    foreach (var c in Columnes(p.TypeUsage.EdmType, prefix + p.Name + "."))
                    {
                        yield return c;
                    }
                }
                else
                {
                    yield return prefix + p.Name;
                }
            }
        }

        private static IEnumerable<string> Columnes(DbExpression relacio)
        {
            return Columnes(((CollectionType)relacio.ResultType.EdmType).TypeUsage.EdmType, "");
        }

        private string Select(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + From(e);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Escalar(filter.Predicate);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    var fila = project.Projection as DbNewInstanceExpression;
                    if (fila == null || !(fila.ResultType.EdmType is RowType))
                    {
                        throw new NotSupportedException("Project " + project.Projection.ExpressionKind);
                    }
                    var camps = ((RowType)fila.ResultType.EdmType).Properties;
                    return "SELECT " + string.Join(", ", fila.Arguments.Select((a, i) => Escalar(a) + " AS " + Q(camps[i].Name))) +
                           " FROM " + From(project.Input);
                case DbExpressionKind.Sort:
                    var sort = (DbSortExpression)e;
                    return "SELECT * FROM " + From(sort.Input) + " ORDER BY " +
                           string.Join(", ", sort.SortOrder.Select(s => Escalar(s.Expression) + (s.Ascending ? " ASC" : " DESC")));
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)e;
                    return "SELECT * FROM " + From(limit.Argument) + " AS " + Q("Limit" + (++nAlies)) + " LIMIT " + Escalar(limit.Limit);
                case DbExpressionKind.InnerJoin:
                    var join = (DbJoinExpression)e;
                    var costats = new[] { join.Left, join.Right };
                    return "SELECT " + string.Join(", ", costats.SelectMany(b => Columnes(b.Expression).Select(c => Q(b.VariableName) + "." + Q(c) + " AS " + Q(b.VariableName + "." + c)))) +
                           " FROM " + From(join.Left) + " INNER JOIN " + From(join.Right) + " ON " + Escalar(join.JoinCondition);
                default:
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        private string Escalar(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    var cami = new List<string>();
                    var actual = e;
                    while (actual is DbPropertyExpression)
                    {
                        cami.Insert(0, ((DbPropertyExpression)actual).Property.Name);
                        actual = ((DbPropertyExpression)actual).Instance;
                    }
                    if (!(actual is DbVariableReferenceExpression))
                    {
                        throw new NotSupportedException("Property of " + actual.ExpressionKind);
                    }
                    return Q(((DbVariableReferenceExpression)actual).VariableName) + "." + Q(string.Join(".", cami));
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Constant:
                    return Parametre(((DbConstantExpression)e).Value, e.ResultType);
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Equals:
                    return Binari((DbBinaryExpression)e, "=");
                case DbExpressionKind.NotEquals:
                    return Binari((DbBinaryExpression)e, "<>");
                case DbExpressionKind.LessThan:
                    return Binari((DbBinaryExpression)e, "<");
                case DbExpressionKind.LessThanOrEquals:
                    return Binari((DbBinaryExpression)e, "<=");
                case DbExpressionKind.GreaterThan:
                    return Binari((DbBinaryExpression)e, ">");
                case DbExpressionKind.GreaterThanOrEquals:
                    return Binari((DbBinaryExpression)e, ">=");
                case DbExpressionKind.And:
                    return Binari((DbBinaryExpression)e, "AND");
                case DbExpressionKind.Or:
                    return Binari((DbBinaryExpression)e, "OR");
                case DbExpressionKind.Not:
                    return "(NOT " + Escalar(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Escalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.Like:
                    var like = (DbLikeExpression)e;
                    return "(" + Escalar(like.Argument) + " LIKE " + Escalar(like.Pattern) +
                           (like.Escape is DbNullExpression ? "" : " ESCAPE " + Escalar(like.Escape)) + ")";
                case DbExpressionKind.Cast:
                    return "CAST(" + Escalar(((DbCastExpression)e).Argument) + " AS " + NpgsqlProviderManifest.NomTipus(e.ResultType) + ")";
                case DbExpressionKind.Case:
                    var cas = (DbCaseExpression)e;
                    return "(CASE" + string.Concat(cas.When.Select((w, i) => " WHEN " + Escalar(w) + " THEN " + Escalar(cas.Then[i]))) +
                           " ELSE " + Escalar(cas.Else) + " END)";
                default:
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        private string Binari(DbBinaryExpression e, string operador)
        {
            return "(" + Escalar(e.Left) + " " + operador + " " + Escalar(e.Right) + ")";
        }
    }
}
