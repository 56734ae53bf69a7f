// Stand-in de SQL Server: traduce los arboles de comandos de Entity Framework a SQL de MariaDB.
// Cada expresion relacional es un SELECT cuyas columnas llevan el camino de cada propiedad unido
// con "_" (Extent1_Ci), asi Join1.Extent1.Ci se lee `Join1`.`Extent1_Ci`. Los valores, tambien
// las constantes, van siempre como parametros.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace SqlServerStandIn
{
    public class GeneradorSql
    {
        private readonly DbCommand _comando;

        public GeneradorSql(DbCommand comando)
        {
            _comando = comando;
        }

        public void Generar(DbCommandTree arbol)
        {
            if (arbol is DbQueryCommandTree)
            {
                foreach (KeyValuePair<string, TypeUsage> p in arbol.Parameters)
                    Agregar(p.Key, null);
                _comando.CommandText = Relacion(((DbQueryCommandTree)arbol).Query);
            }
            else if (arbol is DbInsertCommandTree)
            {
                var insertar = (DbInsertCommandTree)arbol;
                var asignaciones = insertar.SetClauses.Cast<DbSetClause>().ToList();
                _comando.CommandText = "INSERT INTO " + Tabla(insertar.Target) + " ("
                    + string.Join(", ", asignaciones.Select(a => Id(((DbPropertyExpression)a.Property).Property.Name)))
                    + ") VALUES (" + string.Join(", ", asignaciones.Select(a => Escalar(a.Value))) + ")";
                if (insertar.Returning != null)
                {
                    // La fila recien insertada se relee por su columna identidad.
                    EdmMember identidad = ((EntityType)insertar.Target.VariableType.EdmType).KeyMembers
                        .First(k => ((EdmProperty)k).IsStoreGeneratedIdentity);
                    _comando.CommandText += "; SELECT " + string.Join(", ", Columnas(insertar.Returning, ""))
                        + " FROM " + Fuente(insertar.Target) + " WHERE " + Id(insertar.Target.VariableName)
                        + "." + Id(identidad.Name) + " = LAST_INSERT_ID()";
                }
            }
            else if (arbol is DbUpdateCommandTree)
            {
                var modificar = (DbUpdateCommandTree)arbol;
                _comando.CommandText = "UPDATE " + Fuente(modificar.Target) + " SET "
                    + string.Join(", ", modificar.SetClauses.Cast<DbSetClause>().Select(a => Escalar(a.Property) + " = " + Escalar(a.Value)))
                    + " WHERE " + Escalar(modificar.Predicate);
            }
            else
            {
                var eliminar = (DbDeleteCommandTree)arbol;
                _comando.CommandText = "DELETE " + Id(eliminar.Target.VariableName) + " FROM " + Fuente(eliminar.Target)
                    + " WHERE " + Escalar(eliminar.Predicate);
            }
        }

        private string Agregar(string nombre, object valor)
        {
            DbParameter parametro = _comando.CreateParameter();
            parametro.ParameterName = nombre;
            parametro.Value = valor ?? DBNull.Value;
            _comando.Parameters.Add(parametro);
            return "@" + nombre;
        }

        private static string Id(string nombre)
        {
            return "`" + nombre + "`";
        }

        private static string Unir(string camino, string nombre)
        {
            return camino == "" ? nombre : nombre == "" ? camino : camino + "_" + nombre;
        }

        private static string Tabla(DbExpressionBinding destino)
        {
            EntitySet conjunto = (EntitySet)((DbScanExpression)destino.Expression).Target;
            return Id(conjunto.Table ?? conjunto.Name);
        }

        private string Fuente(DbExpressionBinding b)
        {
            string origen = b.Expression is DbScanExpression ? Tabla(b) : "(" + Relacion(b.Expression) + ")";
            return origen + " AS " + Id(b.VariableName);
        }

        /// <summary>
        /// Los caminos de las columnas primitivas de un tipo fila o entidad; ninguno para un tipo
        /// primitivo.
        /// </summary>
        private static IEnumerable<string> Hojas(TypeUsage tipo)
        {
            var estructura = tipo.EdmType as StructuralType;
            if (estructura == null) yield break;
            foreach (EdmProperty propiedad in estructura.Members.OfType<EdmProperty>())
            {
                bool primitiva = true;
                foreach (string hoja in Hojas(propiedad.TypeUsage))
                {
                    primitiva = false;
                    yield return Unir(propiedad.Name, hoja);
                }
                if (primitiva) yield return propiedad.Name;
            }
        }

        /// <summary>
        /// La columna de Var.a.b (`Var`.`a_b`), o el prefijo del camino cuando es una fila.
        /// </summary>
        private static string Ruta(DbExpression e, out string variable)
        {
            string camino = "";
            while (e is DbPropertyExpression)
            {
                camino = Unir(((DbPropertyExpression)e).Property.Name, camino);
                e = ((DbPropertyExpression)e).Instance;
            }
            variable = ((DbVariableReferenceExpression)e).VariableName;
            return camino;
        }

        private IEnumerable<string> Columnas(DbExpression e, string nombre)
        {
            if (e.ResultType.EdmType is PrimitiveType)
                return new[] { Escalar(e) + " AS " + Id(nombre) };
            var nueva = e as DbNewInstanceExpression;
            if (nueva != null)
                return ((StructuralType)e.ResultType.EdmType).Members.OfType<EdmProperty>()
                    .SelectMany((p, i) => Columnas(nueva.Arguments[i], Unir(nombre, p.Name))).ToList();
            string variable;
            string camino = Ruta(e, out variable);
            return Hojas(e.ResultType).Select(h => Id(variable) + "." + Id(Unir(camino, h)) + " AS " + Id(Unir(nombre, h))).ToList();
        }

        private IEnumerable<string> Columnas(DbExpressionBinding b)
        {
            return Columnas(b.Variable, b.VariableName);
        }

        private string Relacion(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Filter:
                    var filtro = (DbFilterExpression)e;
                    return "SELECT * FROM " + Fuente(filtro.Input) + " WHERE " + Escalar(filtro.Predicate);
                case DbExpressionKind.Project:
                    var proyeccion = (DbProjectExpression)e;
                    return "SELECT " + string.Join(", ", Columnas(proyeccion.Projection, "")) + " FROM " + Fuente(proyeccion.Input);
                case DbExpressionKind.Limit:
                    var limite = (DbLimitExpression)e;
                    return Relacion(limite.Argument) + " LIMIT " + Escalar(limite.Limit);
                case DbExpressionKind.InnerJoin:
                    var union = (DbJoinExpression)e;
                    return "SELECT " + string.Join(", ", Columnas(union.Left).Concat(Columnas(union.Right))) + " FROM "
                        + Fuente(union.Left) + " INNER JOIN " + Fuente(union.Right) + " ON " + Escalar(union.JoinCondition);
                default:
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        private string Escalar(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    string variable;
                    string camino = Ruta(e, out variable);
                    return Id(variable) + "." + Id(camino);
                case DbExpressionKind.Constant:
                    return Agregar("c" + _comando.Parameters.Count, ((DbConstantExpression)e).Value);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Equals: return Binaria(e, " = ");
                case DbExpressionKind.And: return Binaria(e, " AND ");
                case DbExpressionKind.Or: return Binaria(e, " OR ");
                case DbExpressionKind.Like:
                    var como = (DbLikeExpression)e;
                    return "(" + Escalar(como.Argument) + " LIKE " + Escalar(como.Pattern)
                        + (como.Escape is DbNullExpression ? "" : " ESCAPE " + Escalar(como.Escape)) + ")";
                case DbExpressionKind.Function:
                    // STR, la unica funcion del manifiesto: como en SQL Server, redondeado sin
                    // decimales y alineado a 10 caracteres.
                    return "LPAD(CAST(ROUND(" + Escalar(((DbFunctionExpression)e).Arguments[0]) + ", 0) AS CHAR), 10, ' ')";
                default:
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        private string Binaria(DbExpression e, string operador)
        {
            var binaria = (DbBinaryExpression)e;
            return "(" + Escalar(binaria.Left) + operador + Escalar(binaria.Right) + ")";
        }
    }
}
