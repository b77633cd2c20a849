/*
 * Saves, reads and deletes byte files addressed by folder and name, sending each call either to
 * DatabaseStaticTools server calls or to a local spFilesTools instance, as UserServerRules
 * decides. It also turns a DataTable into XML text and back. Each file path is built from a root,
 * the folder, the name, the string from qZdWvqGMnV(3248), and FlEx.
 */
using System;
using System.Data;
using System.IO;
using Dalratra;

namespace Dalratra.Classes.Database
{
  public class ExternalFileTools
  {
    string FlEx = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(5432394);

    private string ServerPath
    {
      get => DatabaseProperties.ServerSharedPath;
    }

    /// <summary>
    /// True only when ManagePathFromServer is set and ServerSharedPath has text. It is read again
    /// on every access, so a change to either property takes effect on the next call.
    /// </summary>
    private bool UserServerRules
    {
      get
      {
        if (DatabaseProperties.ManagePathFromServer)
        {
          if (!SpFun.NoText(ServerPath))
          {
            return true;
          }
        }
        return false;
      }
    }

    private spFilesTools MTools = null;

    public string ConvertDataTableToXml(DataTable table)
    {
      using (StringWriter writer = new StringWriter())
      {
        // WriteSchema puts the schema in the text, so ConvertXmlToDataTable can rebuild the
        // columns from that string alone.
        table.WriteXml(writer, XmlWriteMode.WriteSchema);
        return writer.ToString();
      }
    }

    public DataTable ConvertXmlToDataTable(string xml)
    {
      DataTable table = new DataTable();
      using (StringReader reader = new StringReader(xml))
      {
        table.ReadXml(reader);
      }
      return table;
    }


    public ExternalFileTools()
    {
      MTools = new spFilesTools();
    }

    public bool DeleteFile(string Fldr, string FlName)
    {
      string path = SpFun.IsEmpty(DatabaseProperties.GeneralImageLocations , DatabaseProperties.ServerSharedPath);
      // The qZdWvqGMnV(99706) string is added only when the root lacks it, so it never appears
      // twice between the root and Fldr.
      if (!path.EndsWith(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706))) path += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706);
      path += Fldr;
      if (!path.EndsWith(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706))) path += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706);
      path = path + FlName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3248) + FlEx;

      if (UserServerRules)
      {
        DatabaseStaticTools.ServerDeleteFile(path);
        return true;
      }
      else
      {
        if (!SpFun.NoText(path)) return MTools.DeleteFile(path);
        return true;
      }
    }

    private bool ServerSaveFile(string Fldr, Byte[] fldb, string FlName)
    {
      DatabaseStaticTools.ServerCheckAndAddDir(Fldr);
      string path = Fldr;
      if (!path.EndsWith(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706))) path += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706);
      path += FlName;
      return DatabaseStaticTools.ServerSaveToFile(path, fldb);
    }

    public bool SaveFile(string Fldr, Byte[] fldb, string FlName)
    {
      // The root is chosen the same way as in ReadFile; an empty root returns false and nothing is
      // written.
      string path = UserServerRules ? ServerPath : DatabaseProperties.GeneralImageLocations;
      if (SpFun.NoText(path)) return false;
      if (!path.EndsWith(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706))) path += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706);
      path += Fldr;

      if (UserServerRules) return ServerSaveFile(path, fldb, FlName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3248) + FlEx);
      // A non-empty string from SaveBytesToFile counts as success.
      return (MTools.SaveBytesToFile(fldb, path, FlName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3248) + FlEx).Length > 0);
    }

    public Byte[] ReadFile(string Fldr, string FlName)
    {
      string path = UserServerRules ? ServerPath : DatabaseProperties.GeneralImageLocations;
      if (SpFun.NoText(path)) return null;
      if (!path.EndsWith(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706))) path += l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706);
      path = path +
        Fldr + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706) +
        FlName + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3248) + FlEx;

      if (UserServerRules) return DatabaseStaticTools.ServerReadFile(path);
      // A missing local file gives null before FileToByteArrey is called. The server branch
      // returns before this check.
      if (!System.IO.File.Exists(path)) return null;
      return MTools.FileToByteArrey(path);
    }


  }
}
