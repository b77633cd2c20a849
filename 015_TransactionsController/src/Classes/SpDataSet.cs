/*
 * Loads a data set description from a tree of nodes and writes its tables through a connection.
 * SaveFrom walks the child nodes of the given node in order. Tagged nodes fill the Properties or
 * Events collections, and table nodes go to SaveTable. SaveTable reads the target names from
 * Properties and builds one script per table node from its field values, using BuildFieldValue to
 * format each value by field type. Because Properties is read while that loop is still running, a
 * properties node must come before the table nodes it configures. Once the walk ends, each event
 * text is adapted with the data source name and run if it is not empty.
 */
using StaticClasses;
using System;
using System.Windows.Forms;
using FastReport;

namespace TransactionsController.Classes
{
  /// <summary>
  /// Holds a data set's property values, event scripts and tables, and saves a tree description of
  /// it through an SpConnection.
  /// </summary>
  public class SpDataSet
  {
    /// <summary>
    /// The properties of the data set.
    /// </summary>
    public ValuesCollection Properties;
    /// <summary>
    /// The event scripts of the data set.
    /// </summary>
    public ValuesCollection Events;
    /// <summary>
    /// The tables of the data set.
    /// </summary>
    public System.Collections.Generic.List<SpDataTable> Tables;
    /// <summary>
    /// Construct the class instance and initiate the variables
    /// </summary>
    public SpDataSet()
    {
      Properties = default(ValuesCollection);
      Events = default(ValuesCollection);
      Tables = default(System.Collections.Generic.List<SpDataTable>);
      // The defaults above are replaced at once, so all three collections are non-null right after
      // construction.
      Properties = new ValuesCollection();
      Events = new ValuesCollection();
      Tables = new System.Collections.Generic.List<SpDataTable>();
    }
    /// <summary>
    /// Defines the table by its name.
    /// </summary>
    /// <param name="tb">The name of the table.</param>
    /// <returns>The 'SpDataTable' instance described by it's name.</returns>
    public SpDataTable this[string tb]
    {
      get
      {
        // The requested name and each table name are normalised with SymbolTable.First before
        // comparison, so both sides match on the same form.
        tb = SymbolTable.Invoke(tb, SymbolTable.First);
        foreach (SpDataTable table in Tables)
        {
          // Returns the first table whose normalised name matches; a later duplicate name is never
          // reached.
          if (InstanceHolder028.Invoke(SymbolTable.Invoke(table.Name, SymbolTable.First), tb, InstanceHolder028.Instance1)) return table;
        }
        // Null when no table matches, including when Tables is empty.
        return null;
      }
    }
    /// <summary>
    /// Reads the properties, events and tables from the child nodes of the given tree node
    /// and runs the event scripts on the database connection.
    /// </summary>
    /// <param name="Ov">The tree node holding the data set.</param>
    /// <param name="Spp">The database connection.</param>
    public void SaveFrom(TreeObject Ov, SpConnection Spp)
    {
      // Returns without doing anything for a null node or a node with no children, so no event
      // script runs in that case.
      if (Ov == null || TreeNodes.Invoke(Ov, TreeNodes.Instance) == null || TreeNodes.Invoke(Ov, TreeNodes.Instance).Count == 0) return;
      foreach (TreeObject node in TreeNodes.Invoke(Ov, TreeNodes.Instance))
      {
        // Nodes without a tag are skipped; the others are dispatched by comparing the tag with
        // three lookup strings.
        string tag = SymbolTable.Invoke(node, SymbolTable.Eighteenth);
        if (tag == null) continue;
        if (InstanceHolder028.Invoke(tag, StringTable.StringLookup.Get(30212), InstanceHolder028.Instance1))
          FillValues(Properties, node);
        else if (InstanceHolder028.Invoke(tag, StringTable.StringLookup.Get(30236), InstanceHolder028.Instance1))
          FillValues(Events, node);
        else if (InstanceHolder028.Invoke(tag, StringTable.StringLookup.Get(25740), InstanceHolder028.Instance1))
        {
          // A non-empty result from SaveTable stops the walk. The remaining nodes are not read,
          // and the event scripts below do not run.
          if (!Functions.NoValue(SaveTable(node, Spp))) return;
        }
      }
      // Read after the loop, so it reflects every properties node in the tree.
      string datasourceName = this.Properties.GetString(StringTable.StringLookup.Get(25084));
      string script = "";
      foreach (StringAndObject item in Events.Items)
      {
        // Each event text is passed through InstanceHolder065 together with the data source name
        // wrapped by LabelFormatter. The result of each run is ignored.
        script = InstanceHolder065.Invoke(Functions.CString(item.Value), StringTable.StringLookup.Get(30252), LabelFormatter.Invoke(StringTable.StringLookup.Get(940), datasourceName, StringTable.StringLookup.Get(940), LabelFormatter.Instance), InstanceHolder065.Instance1);
        if (!Functions.IsEmpty(script)) Spp.Excute(script);
      }
    }
    /// <summary>
    /// Turns a field node into a name/value pair for a script: Value1 is the field name and Value2
    /// is its value, formatted by the field's type.
    /// </summary>
    private TowStringsValue BuildFieldValue(FieldsList fields, TreeObject node)
    {
      // Both parts start as the same lookup string. Field types not listed in the switch keep
      // these values, and SaveTable then tests Value1 before using the pair.
      TowStringsValue result = new TowStringsValue(StringTable.StringLookup.Get(940), StringTable.StringLookup.Get(940));
      // The field type comes from the table's field list, looked up by the node's name through
      // ZipPackager.
      switch (ZipPackager.Invoke(fields, node.Name, ZipPackager.Instance).FieldType)
      {
        case FieldType.Char:
        case FieldType.Text:
        case FieldType.Guid:
        case FieldType.Memo:
          result.Value1 = node.Name;
          // An empty value becomes lookup string 30262. Otherwise each single quote is doubled so
          // the text can sit inside a single-quoted literal; for example, O'Hara becomes O''Hara.
          result.Value2 = Functions.IsEmpty(EnumeratorCurrent.Invoke(node, EnumeratorCurrent.Instance)) ? StringTable.StringLookup.Get(30262) : Functions.CString(EnumeratorCurrent.Invoke(node, EnumeratorCurrent.Instance)).Replace("'", "''");
          break;
        case FieldType.Bool:
          result.Value1 = node.Name;
          if (Functions.IsEmpty(EnumeratorCurrent.Invoke(node, EnumeratorCurrent.Instance))) result.Value2 = StringTable.StringLookup.Get(30262); else
          {
            string text = SymbolTable.Invoke(Functions.CString(EnumeratorCurrent.Invoke(node, EnumeratorCurrent.Instance)), SymbolTable.First);
            // The text is normalised, and either of two accepted spellings maps to lookup string
            // 952. Any other non-empty text maps to 1006, so the column always receives one of two
            // fixed values.
            if (text != null && (InstanceHolder028.Invoke(text, StringTable.StringLookup.Get(7600), InstanceHolder028.Instance1) || InstanceHolder028.Invoke(text, StringTable.StringLookup.Get(952), InstanceHolder028.Instance1))) result.Value2 = StringTable.StringLookup.Get(952); else result.Value2 = StringTable.StringLookup.Get(1006);
          }
          break;
        case FieldType.Date:
          result.Value1 = node.Name;
          // A non-empty date is wrapped with LabelFormatter, with the same lookup string on both
          // sides.
          result.Value2 = Functions.IsEmpty(EnumeratorCurrent.Invoke(node, EnumeratorCurrent.Instance)) ? StringTable.StringLookup.Get(30262) : LabelFormatter.Invoke(StringTable.StringLookup.Get(940), Functions.CString(EnumeratorCurrent.Invoke(node, EnumeratorCurrent.Instance)), StringTable.StringLookup.Get(940), LabelFormatter.Instance);
          break;
        case FieldType.DateTime:
          result.Value1 = node.Name;
          // For date-times, InstanceHolder065 first processes the value with two lookup strings.
          // The result is then wrapped with a different opening string and the usual closing one.
          result.Value2 = Functions.IsEmpty(EnumeratorCurrent.Invoke(node, EnumeratorCurrent.Instance)) ? StringTable.StringLookup.Get(30262) : LabelFormatter.Invoke(StringTable.StringLookup.Get(27130), InstanceHolder065.Invoke(Functions.CString(EnumeratorCurrent.Invoke(node, EnumeratorCurrent.Instance)), StringTable.StringLookup.Get(940), StringTable.StringLookup.Get(27138), InstanceHolder065.Instance1), StringTable.StringLookup.Get(940), LabelFormatter.Instance);
          break;
      }
      return result;
    }
    /// <summary>
    /// Writes one table node through the connection. It returns a non-empty message as soon as a
    /// script reports something that StringChecker does not accept; otherwise it returns the
    /// initial lookup string.
    /// </summary>
    private string SaveTable(TreeObject node, SpConnection connection)
    {
      if (this.Properties == null) return StringTable.StringLookup.Get(940);
      string result = StringTable.StringLookup.Get(940);
      // The mode property selects the path. Values of 2 or more other than 2 fall through to the
      // per-table path below, as do values under 2.
      int mode = this.Properties.GetInt(StringTable.StringLookup.Get(24840));
      if (mode < 2)
        mode = 1;
      else
      if (mode == 2)
      {
        // Mode 2 runs a single script built from the table, connection and data source properties,
        // and skips the tree of field nodes entirely.
        result = connection.Excute(StringJoiner.Invoke(new string[] {StringTable.StringLookup.Get(30274),
        this.Properties.GetString(StringTable.StringLookup.Get(24538)),
        StringTable.StringLookup.Get(30302),
        this.Properties.GetString(StringTable.StringLookup.Get(24538)),
        StringTable.StringLookup.Get(24650),
        this.Properties.GetString(StringTable.StringLookup.Get(25060)),
        StringTable.StringLookup.Get(24670),
        this.Properties.GetString(StringTable.StringLookup.Get(25084)),
        StringTable.StringLookup.Get(940)}, StringJoiner.Instance));
        if (!Functions.NoValue(result) && !StringChecker.Invoke(result, StringTable.StringLookup.Get(30376), StringChecker.Instance)) return result;
        result = StringTable.StringLookup.Get(940);
        return result;
      }
      // Without child nodes there is nothing to write, and no query is run.
      if (node == null || TreeNodes.Invoke(node, TreeNodes.Instance) == null || TreeNodes.Invoke(node, TreeNodes.Instance).Count == 0) return StringTable.StringLookup.Get(940);
      System.Collections.Generic.List<string> tableNames = new System.Collections.Generic.List<string>();
      System.Collections.Generic.List<string> viewNames = new System.Collections.Generic.List<string>();
      string firstTable = "";
      string firstView = "";
      // Collects the names returned by two queries in normalised form, and keeps the first raw
      // name of each. Fields that name a missing table or view later fall back to these first
      // names.
      DataReader reader = connection.GetTable(StringTable.StringLookup.Get(30396));
      while (reader.Read())
      {
        if (Functions.NoValue(firstTable)) firstTable = reader.GetString(0);
        tableNames.Add(SymbolTable.Invoke(reader.GetString(0), SymbolTable.First));
      }
      reader = connection.GetTable(StringTable.StringLookup.Get(30476));
      while (reader.Read())
      {
        if (Functions.NoValue(firstView)) firstView = reader.GetString(0);
        viewNames.Add(SymbolTable.Invoke(reader.GetString(0), SymbolTable.First));
      }
      string tableName = this.Properties.GetString(StringTable.StringLookup.Get(24538));
      string connectionName = this.Properties.GetString(StringTable.StringLookup.Get(25060));
      string datasourceName = this.Properties.GetString(StringTable.StringLookup.Get(25084));
      // If the count query for this table, connection and data source returns less than 1, mode 0
      // is used, and its scripts list columns and values. Otherwise mode 1 builds name/value
      // pairs.
      if (connection.GetNumber(StringJoiner.Invoke(new string[] {StringTable.StringLookup.Get(30560),
      tableName,
      StringTable.StringLookup.Get(24650),
      connectionName,
      StringTable.StringLookup.Get(24670),
      datasourceName,
      StringTable.StringLookup.Get(940)}, StringJoiner.Instance)) < 1d) mode = 0; else mode = 1;
      string columns = StringTable.StringLookup.Get(940);
      string keys = StringTable.StringLookup.Get(940);
      string script = StringTable.StringLookup.Get(940);
      TowStringsValue fieldValue;
      // Only child nodes selected by TreeFilter for the configured table name are processed.
      foreach (TreeObject tableNode in TreeFilter.Invoke(node, tableName, TreeFilter.Instance))
      {
        SpDataTable table;
        System.Collections.Generic.List<string> keyColumns;
        DataReader keyReader;
        string[] parts;
        // A table node is handled only when its count query returns more than zero.
        if (connection.GetNumber(LabelFormatter.Invoke(StringTable.StringLookup.Get(30606),
        tableNode.Name,
        StringTable.StringLookup.Get(30698),
        LabelFormatter.Instance)) > 0d)
        {
          table = new SpDataTable();
          table.Fields = connection.GetSourceFields(tableNode.Name);
          keyColumns = new System.Collections.Generic.List<string>();
          keyReader = connection.GetTable(LabelFormatter.Invoke(StringTable.StringLookup.Get(30732), tableNode.Name, StringTable.StringLookup.Get(1604), LabelFormatter.Instance));
          while (keyReader.Read()) keyColumns.Add(SymbolTable.Invoke(keyReader.GetString(StringTable.StringLookup.Get(1612)), SymbolTable.First));
          if (TreeNodes.Invoke(tableNode, TreeNodes.Instance) != null)
          {
            foreach (TreeObject child in TreeNodes.Invoke(tableNode, TreeNodes.Instance))
            {
              // A child with the properties tag, on a matching table node, runs a script using the
              // value of its first child. It also forces mode 0 for the siblings processed after
              // it.
              if (InstanceHolder028.Invoke(SymbolTable.Invoke(child, SymbolTable.Eighteenth), StringTable.StringLookup.Get(30212), InstanceHolder028.Instance1) && InstanceHolder028.Invoke(SymbolTable.Invoke(tableNode, SymbolTable.Eighteenth), SymbolTable.Invoke(tableName, SymbolTable.First), InstanceHolder028.Instance2))
              {
                connection.Excute(StringJoiner.Invoke(new string[] {StringTable.StringLookup.Get(30274),
                tableNode.Name,
                StringTable.StringLookup.Get(30302),
                tableNode.Name,
                StringTable.StringLookup.Get(24650),
                Functions.CString(EnumeratorCurrent.Invoke(TreeNodes.Invoke(child, TreeNodes.Instance)[0], EnumeratorCurrent.Instance)),
                StringTable.StringLookup.Get(24670),
                datasourceName,
                StringTable.StringLookup.Get(940)}, StringJoiner.Instance));
                mode = 0;
              }
              else
              {
                // The accumulators are cleared for each child, so every child produces its own
                // script.
                columns = StringTable.StringLookup.Get(940);
                keys = StringTable.StringLookup.Get(940);
                script = StringTable.StringLookup.Get(940);
                foreach (TreeObject field in TreeNodes.Invoke(child, TreeNodes.Instance))
                {
                  if (!(keyColumns.IndexOf(SymbolTable.Invoke(SymbolTable.Invoke(field, SymbolTable.Eighteenth), SymbolTable.First)) < 0))
                  {
                    string fieldTag = SymbolTable.Invoke(field, SymbolTable.Eighteenth);
                    if (fieldTag != null)
                    {
                      if (InstanceHolder028.Invoke(fieldTag, StringTable.StringLookup.Get(30888), InstanceHolder028.Instance1))
                      {
                        // Fields with this tag whose value is not a known table name are passed to
                        // InstanceHolder068 together with the first table name read above.
                        if (tableNames.IndexOf(SymbolTable.Invoke(Functions.CString(EnumeratorCurrent.Invoke(field, EnumeratorCurrent.Instance)), SymbolTable.First)) < 0) InstanceHolder068.Invoke(field, firstTable, InstanceHolder068.Instance1);
                      }
                      else if (InstanceHolder028.Invoke(fieldTag, StringTable.StringLookup.Get(30904), InstanceHolder028.Instance1))
                      {
                        // In the same way, an unknown view name is passed with the first view name
                        // read above.
                        if (viewNames.IndexOf(SymbolTable.Invoke(Functions.CString(EnumeratorCurrent.Invoke(field, EnumeratorCurrent.Instance)), SymbolTable.First)) < 0) InstanceHolder068.Invoke(field, firstView, InstanceHolder068.Instance1);
                      }
                    }
                    fieldValue = BuildFieldValue(table.Fields, field);
                    // Pairs whose Value1 fails the CommandRouter check, such as those from
                    // unlisted field types, are left out of the script.
                    if (CommandRouter.Invoke(fieldValue.Value1, CommandRouter.Third) > 0)
                    {
                      if (mode == 0)
                      {
                        // A separator is added before every entry except the first, because it is
                        // only appended once an accumulator is non-empty.
                        if (CommandRouter.Invoke(columns, CommandRouter.Third) > 0) columns = ExportPipeline.Invoke(columns, StringTable.StringLookup.Get(4528), ExportPipeline.First);
                        if (CommandRouter.Invoke(keys, CommandRouter.Third) > 0) keys = ExportPipeline.Invoke(keys, StringTable.StringLookup.Get(4528), ExportPipeline.First);
                        columns = ConnectionStringBuilder.Invoke(columns, StringTable.StringLookup.Get(26320), fieldValue.Value1, StringTable.StringLookup.Get(30922), ConnectionStringBuilder.Instance);
                        // Despite its name, keys gathers the formatted values (Value2) in the same
                        // order as the columns.
                        keys = ExportPipeline.Invoke(keys, fieldValue.Value2, ExportPipeline.First);
                      }
                      else
                      {
                        if (CommandRouter.Invoke(script, CommandRouter.Third) > 0) script = ExportPipeline.Invoke(script, StringTable.StringLookup.Get(4528), ExportPipeline.First);
                        // Mode 1 appends name, joining string and value for each field, one entry
                        // per field.
                        script = StringJoiner.Invoke(new string[] {script, StringTable.StringLookup.Get(26320), fieldValue.Value1, StringTable.StringLookup.Get(24178), fieldValue.Value2}, StringJoiner.Instance);
                      }
                    }
                  }
                }
                if (mode == 0)
                {
                  // Mode 0 script: table name, then the column list, then the value list, between
                  // fixed lookup strings.
                  parts = new string[7];
                  parts[0] = StringTable.StringLookup.Get(27146);
                  parts[1] = tableNode.Name;
                  parts[2] = StringTable.StringLookup.Get(25930);
                  parts[3] = columns;
                  parts[4] = StringTable.StringLookup.Get(27174);
                  parts[5] = keys;
                  parts[6] = StringTable.StringLookup.Get(25604);
                  script = StringJoiner.Invoke(parts, StringJoiner.Instance);
                }
                else
                {
                  // Mode 1 script: table name and the pair list, followed by the connection and
                  // data source names.
                  parts = new string[9];
                  parts[0] = StringTable.StringLookup.Get(24146);
                  parts[1] = tableNode.Name;
                  parts[2] = StringTable.StringLookup.Get(30928);
                  parts[3] = script;
                  parts[4] = StringTable.StringLookup.Get(24650);
                  parts[5] = connectionName;
                  parts[6] = StringTable.StringLookup.Get(24670);
                  parts[7] = datasourceName;
                  parts[8] = StringTable.StringLookup.Get(940);
                  script = StringJoiner.Invoke(parts, StringJoiner.Instance);
                }
                // The built script is wrapped with the table name twice and then executed.
                result = connection.Excute(ConnectionStringBuilder.Invoke(StringTable.StringLookup.Get(30274), tableNode.Name, StringTable.StringLookup.Get(30942), script, ConnectionStringBuilder.Instance));
                // An unaccepted non-empty result ends the whole save and is returned to SaveFrom.
                // Otherwise the result is reset and the next child is processed.
                if (!Functions.NoValue(result) && !StringChecker.Invoke(result, StringTable.StringLookup.Get(30376), StringChecker.Instance)) return result;
                result = StringTable.StringLookup.Get(940);
              }
            }
          }
        }
      }
      return result;
    }
    /// <summary>
    /// Copies each child's name and current value into the collection. A node with no children adds
    /// nothing.
    /// </summary>
    private void FillValues(ValuesCollection values, TreeObject node)
    {
      if (TreeNodes.Invoke(node, TreeNodes.Instance) == null || TreeNodes.Invoke(node, TreeNodes.Instance).Count == 0) return;
      foreach (TreeObject child in TreeNodes.Invoke(node, TreeNodes.Instance)) values.AddItem(child.Name, EnumeratorCurrent.Invoke(child, EnumeratorCurrent.Instance));
    }
  }
}
