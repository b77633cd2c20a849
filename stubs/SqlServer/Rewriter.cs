// Stand-in for Microsoft SQL Server: rewrites the T-SQL of one statement (parsed by ScriptDom) into PostgreSQL's dialect.
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

/// <summary>
/// Edits the statement text in place: names become lower-case quoted identifiers (SQL Server's names are
/// case-insensitive, PostgreSQL folds unquoted names to lower case), T-SQL types and functions get their
/// PostgreSQL forms, TOP becomes LIMIT, hints and dbo. go, variables become $n parameters.
/// </summary>
sealed class Rewriter
{
    readonly string sql;
    readonly Func<string, string> globals;
    /// <summary>The variables of the text, in the order of their $n numbers.</summary>
    public readonly List<string> Vars = new();
    /// <summary>Every name written in the statement, by its lower-case form.</summary>
    public readonly Dictionary<string, string> Names = new();
    /// <summary>Variables that SELECT @v = expr assigns, in the order of the select list.</summary>
    public readonly List<string> Assigned = new();

    public Rewriter(string sql, Func<string, string> globals) { this.sql = sql; this.globals = globals; }

    public static TSqlFragment Parse(string sql, out IList<ParseError> errors)
        => new TSql160Parser(true).Parse(new StringReader(sql), out errors);

    /// <summary>The PostgreSQL text of a fragment of the script.</summary>
    public string Text(TSqlFragment f)
    {
        var v = new Edits(this);
        f.Accept(v);
        int from = f.StartOffset, to = f.StartOffset + f.FragmentLength, cur = from;
        var sb = new System.Text.StringBuilder();
        foreach (var e in v.List.OrderBy(e => e.Start).ThenBy(e => e.End == e.Start ? 0 : 1).ThenByDescending(e => e.End).ThenBy(e => e.Seq))
        {
            if (e.Start < cur || e.End > to) continue; // inside an edit already made
            sb.Append(sql, cur, e.Start - cur).Append(e.Text);
            cur = e.End;
        }
        sb.Append(sql, cur, to - cur);
        // ScriptDom's EXISTS predicate starts at its parenthesis
        return f is ExistsPredicate ? "EXISTS " + sb : sb.ToString();
    }

    /// <summary>The output names the select list gives (as written), or null when they can't be told (a *).</summary>
    public static List<string> SelectNames(TSqlStatement st)
    {
        if (st is not SelectStatement s) return null;
        var q = s.QueryExpression;
        while (q is BinaryQueryExpression b) q = b.FirstQueryExpression;
        while (q is QueryParenthesisExpression p) q = p.QueryExpression;
        if (q is not QuerySpecification spec) return null;
        var names = new List<string>();
        foreach (var el in spec.SelectElements)
        {
            if (el is not SelectScalarExpression e) return null;
            if (e.ColumnName != null) names.Add(e.ColumnName.Value);
            else if (e.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier != null) names.Add(c.MultiPartIdentifier.Identifiers.Last().Value);
            else names.Add("");
        }
        return names;
    }

    public static string Quote(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";

    public static string MapType(DataTypeReference t)
    {
        // Alias types other than sysname become text, whereas SQL Server uses the base type the
        // alias was created with.
        if (t is not SqlDataTypeReference s)
            return t.Name.BaseIdentifier.Value.Equals("sysname", StringComparison.OrdinalIgnoreCase) ? "varchar(128)" : "text";
        var p = s.Parameters;
        string Arg(int i) => p[i] is MaxLiteral ? "max" : p[i].Value;
        switch (s.SqlDataTypeOption)
        {
            case SqlDataTypeOption.Int: return "integer";
            case SqlDataTypeOption.BigInt: return "bigint";
            case SqlDataTypeOption.SmallInt:
            case SqlDataTypeOption.TinyInt: return "smallint";
            case SqlDataTypeOption.Bit: return "boolean";
            case SqlDataTypeOption.Decimal:
            case SqlDataTypeOption.Numeric: return p.Count == 0 ? "numeric(18,0)" : p.Count == 1 ? $"numeric({Arg(0)})" : $"numeric({Arg(0)},{Arg(1)})";
            case SqlDataTypeOption.Money: return "numeric(19,4)";
            case SqlDataTypeOption.SmallMoney: return "numeric(10,4)";
            case SqlDataTypeOption.Float: return p.Count == 1 && int.TryParse(Arg(0), out var n) && n <= 24 ? "real" : "double precision";
            case SqlDataTypeOption.Real: return "real";
            case SqlDataTypeOption.Char:
            case SqlDataTypeOption.NChar: return p.Count == 0 ? "char(1)" : $"char({Arg(0)})";
            case SqlDataTypeOption.VarChar:
            // A varchar or nvarchar with no length becomes text here, whereas SQL Server takes it
            // as length 1 in a declaration and 30 in CAST or CONVERT.
            case SqlDataTypeOption.NVarChar: return p.Count == 0 || Arg(0) == "max" ? "text" : $"varchar({Arg(0)})";
            case SqlDataTypeOption.DateTime: return "timestamp(3)";
            case SqlDataTypeOption.SmallDateTime: return "timestamp(0)";
            case SqlDataTypeOption.DateTime2: return "timestamp";
            case SqlDataTypeOption.Date: return "date";
            case SqlDataTypeOption.Time: return "time";
            case SqlDataTypeOption.DateTimeOffset: return "timestamptz";
            case SqlDataTypeOption.UniqueIdentifier: return "uuid";
            case SqlDataTypeOption.Binary:
            case SqlDataTypeOption.VarBinary:
            case SqlDataTypeOption.Image:
            // A timestamp or rowversion column becomes plain bytea and gets no value by itself,
            // unlike SQL Server, which fills and bumps it on every insert and update.
            case SqlDataTypeOption.Timestamp:
            case SqlDataTypeOption.Rowversion: return "bytea";
            default: return "text";
        }
    }

    sealed class Edit { public int Start, End, Seq; public string Text; }

    sealed class Edits : TSqlFragmentVisitor
    {
        readonly Rewriter r;
        public readonly List<Edit> List = new();
        readonly HashSet<Identifier> functionNames = new();
        public Edits(Rewriter r) { this.r = r; }

        void Add(int start, int end, string text) => List.Add(new Edit { Start = start, End = end, Text = text, Seq = List.Count });
        void Add(TSqlFragment f, string text) => Add(f.StartOffset, f.StartOffset + f.FragmentLength, text);
        static int End(TSqlFragment f) => f.StartOffset + f.FragmentLength;

        public override void Visit(Identifier id)
        {
            if (id.Value.StartsWith('@') || functionNames.Contains(id)) return;
            r.Names.TryAdd(id.Value.ToLowerInvariant(), id.Value);
            Add(id, Quote(id.Value));
        }

        public override void Visit(SchemaObjectName n)
        {
            if (n.BaseIdentifier == null) return;
            r.Names.TryAdd(n.BaseIdentifier.Value.ToLowerInvariant(), n.BaseIdentifier.Value);
            if (n.SchemaIdentifier == null && n.DatabaseIdentifier == null) return;
            // A database part of the name is dropped, so db.dbo.t names t in the current catalog,
            // where SQL Server reads the named database.
            var schema = n.SchemaIdentifier?.Value;
            var text = Quote(n.BaseIdentifier.Value);
            if (schema != null && schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)) text = "tds_information_schema." + text;
            else if (schema != null && !schema.Equals("dbo", StringComparison.OrdinalIgnoreCase)) text = Quote(schema) + "." + text;
            Add(n, text);
        }

        public override void Visit(ColumnReferenceExpression c)
        {
            var ids = c.MultiPartIdentifier?.Identifiers;
            if (ids != null && ids.Count >= 3 && ids[0].Value.Equals("dbo", StringComparison.OrdinalIgnoreCase))
                Add(ids[0].StartOffset, ids[1].StartOffset, "");
        }

        public override void ExplicitVisit(SqlDataTypeReference t) => Add(t, MapType(t));
        public override void ExplicitVisit(UserDataTypeReference t) => Add(t, MapType(t));

        public override void ExplicitVisit(FunctionCall f)
        {
            var name = f.FunctionName.Value.ToUpperInvariant();
            functionNames.Add(f.FunctionName);
            if (f.CallTarget != null) Add(f.CallTarget.StartOffset, f.FunctionName.StartOffset, "");
            switch (name)
            {
                case "ISNULL": Add(f.FunctionName, "coalesce"); break;
                case "CHAR": Add(f.FunctionName, "chr"); break;
                case "COUNT": case "COUNT_BIG":
                    // COUNT is an int in T-SQL (a bigint in PostgreSQL)
                    if (name == "COUNT") Add(f.StartOffset, f.StartOffset, "CAST(");
                    Add(f.FunctionName, "count");
                    base.ExplicitVisit(f);
                    if (name == "COUNT") Add(End(f), End(f), " AS integer)");
                    return;
                case "LOWER": case "UPPER":
                    // SQL Server's default collation compares case-insensitively, the value these give back too
                    // (LOWER(Name) = 'MixedCase' holds): citext compares so
                    Add(f.StartOffset, f.StartOffset, "CAST(");
                    Add(f.FunctionName, name.ToLowerInvariant());
                    base.ExplicitVisit(f);
                    Add(End(f), End(f), " AS sys.citext)");
                    return;
                default: Add(f.FunctionName, f.FunctionName.Value.ToLowerInvariant()); break;
            }
            base.ExplicitVisit(f);
        }

        public override void ExplicitVisit(IIfCall c)
        {
            // IIF(condition, a, b) is CASE WHEN condition THEN a ELSE b END
            Add(c.StartOffset, c.Predicate.StartOffset, "CASE WHEN ");
            Add(End(c.Predicate), c.ThenExpression.StartOffset, " THEN ");
            Add(End(c.ThenExpression), c.ElseExpression.StartOffset, " ELSE ");
            Add(End(c.ElseExpression), End(c), " END");
            base.ExplicitVisit(c);
        }

        /// <summary>
        /// Only the expression and the type are kept, so a CONVERT style argument is ignored,
        /// whereas SQL Server formats dates and numbers by that style.
        /// </summary>
        public override void Visit(ConvertCall c) => Add(c, $"CAST({r.Text(c.Parameter)} AS {MapType(c.DataType)})");

        public override void Visit(PrimaryExpression p)
        {
            // x COLLATE SQL_..._CS_AS: the clause goes (PostgreSQL's C collation compares case-sensitively)
            if (p.Collation == null) return;
            // Every COLLATE clause goes, a case-insensitive one too, whereas SQL Server compares
            // by whichever collation the clause names.
            int i = p.Collation.FirstTokenIndex - 1;
            while (i > 0 && p.ScriptTokenStream[i].TokenType != TSqlTokenType.Collate) i--;
            Add(p.ScriptTokenStream[i].Offset, End(p.Collation), "");
        }

        public override void Visit(StringLiteral s)
        {
            if (s.IsNational) Add(s.StartOffset, s.StartOffset + 1, "");
        }

        public override void Visit(GlobalVariableExpression g)
        {
            // @@IDENTITY becomes the same call as SCOPE_IDENTITY, whereas in SQL Server @@IDENTITY
            // also sees identity values that triggers inserted.
            if (g.Name.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) Add(g, "scope_identity()");
            else Add(g, r.globals(g.Name.ToUpperInvariant()));
        }

        public override void Visit(VariableReference v)
        {
            var name = v.Name.ToLowerInvariant();
            int i = r.Vars.IndexOf(name);
            if (i < 0) { r.Vars.Add(name); i = r.Vars.Count - 1; }
            Add(v, "$" + (i + 1));
        }

        public override void ExplicitVisit(SelectSetVariable s)
        {
            r.Assigned.Add(s.Variable.Name.ToLowerInvariant());
            Add(s, r.Text(s.Expression));
        }

        public override void Visit(SelectScalarExpression e)
        {
            if (e.ColumnName?.ValueExpression is StringLiteral alias) Add(e.ColumnName, Quote(alias.Value));
        }

        public override void ExplicitVisit(QuerySpecification q)
        {
            // Only the row count is carried over into LIMIT, so TOP n PERCENT and WITH TIES are
            // dropped, whereas SQL Server returns that share of the rows or also returns the tied
            // rows.
            var top = q.TopRowFilter;
            if (top != null) Add(top, "");
            base.ExplicitVisit(q);
            if (top != null) Add(End(q), End(q), " LIMIT " + r.Text(top.Expression));
        }

        public override void Visit(NamedTableReference t)
        {
            // WITH (NOLOCK) and other table hints: PostgreSQL readers never block on writers
            if (t.TableHints.Count > 0) Add(End((TSqlFragment)t.Alias ?? t.SchemaObject), End(t), "");
        }

        public override void Visit(ColumnDefinition c)
        {
            var id = c.IdentityOptions;
            if (id == null) return;
            // BY DEFAULT lets an insert give the column its own value at any time, whereas SQL
            // Server refuses one unless IDENTITY_INSERT is on.
            var text = "GENERATED BY DEFAULT AS IDENTITY";
            if (id.IdentitySeed != null) text += $" (START WITH {r.Text(id.IdentitySeed)} INCREMENT BY {r.Text(id.IdentityIncrement)})";
            Add(id, text);
        }

        public override void Visit(AlterTableAlterColumnStatement s)
        {
            // ALTER COLUMN c type [NOT] NULL: PostgreSQL changes the type (converting the values) and the nullability in clauses of their own
            if (s.DataType == null) return;
            string col = Quote(s.ColumnIdentifier.Value), type = MapType(s.DataType), text = $"{col} TYPE {type} USING {col}::{type}";
            int end = End(s.DataType);
            for (int i = s.DataType.LastTokenIndex + 1; i <= s.LastTokenIndex; i++)
            {
                var t = s.ScriptTokenStream[i];
                if (t.TokenType != TSqlTokenType.Null) continue;
                text += s.ScriptTokenStream.Skip(s.DataType.LastTokenIndex + 1).Take(i - s.DataType.LastTokenIndex).Any(k => k.TokenType == TSqlTokenType.Not)
                    ? $", ALTER COLUMN {col} SET NOT NULL" : $", ALTER COLUMN {col} DROP NOT NULL";
                end = t.Offset + t.Text.Length;
            }
            Add(s.ColumnIdentifier.StartOffset, end, text);
        }

        public override void Visit(AlterTableAddTableElementStatement s)
        {
            // ADD CONSTRAINT name DEFAULT value FOR column: PostgreSQL keeps a column's default on the column
            var d = s.Definition;
            if (d.TableConstraints.Count == 0 || d.ColumnDefinitions.Count > 0 || !d.TableConstraints.All(c => c is DefaultConstraintDefinition { Column: not null })) return;
            int add = s.FirstTokenIndex;
            while (s.ScriptTokenStream[add].TokenType != TSqlTokenType.Add) add++;
            Add(s.ScriptTokenStream[add].Offset, End(d), string.Join(", ", d.TableConstraints.Cast<DefaultConstraintDefinition>()
                .Select(c => $"ALTER COLUMN {Quote(c.Column.Value)} SET DEFAULT {r.Text(c.Expression)}")));
        }

        public override void Visit(UniqueConstraintDefinition u)
        {
            for (int i = u.FirstTokenIndex; i <= u.LastTokenIndex; i++)
            {
                var t = u.ScriptTokenStream[i];
                if (t.TokenType is TSqlTokenType.Clustered or TSqlTokenType.NonClustered) Add(t.Offset, t.Offset + t.Text.Length, "");
            }
        }

        /// <summary>
        /// A ##name global temporary table also becomes TEMP here, so other connections cannot see
        /// it, unlike in SQL Server.
        /// </summary>
        public override void Visit(CreateTableStatement s)
        {
            // #name is a temporary table
            if (s.SchemaObjectName.BaseIdentifier.Value.StartsWith('#')) Add(s.StartOffset + "CREATE".Length, s.StartOffset + "CREATE".Length, " TEMP");
        }

        public override void Visit(SelectStatement s)
        {
            if (s.Into != null && s.Into.BaseIdentifier.Value.StartsWith('#')) Add(s.Into.StartOffset, s.Into.StartOffset, "TEMP ");
        }
    }
}
