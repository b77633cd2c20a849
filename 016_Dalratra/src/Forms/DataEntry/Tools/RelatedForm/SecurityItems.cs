/*
 * Caches security-level collections per card type and form key, and fills security combo boxes
 * from them. SecurityItem holds one named level with an optional packed colour. FormSecurityLevels
 * looks up or creates a collection, Re_Prepare empties the cache, and PrepareCombo feeds a
 * collection's items into a combo box with colour swatches.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public struct SecurityItem
    {
        public string Name,LatinName;
        /// <summary>
        /// Color is an ARGB value for Color.FromArgb; 0 means no swatch is shown.
        /// </summary>
        public int Level, Color; public ICardType CardType;public string CardID;
        public SecurityItem(ICardType _Tp,string _CardID,string _Name,string _LatinName,int _Level,int _Color)
        {
            
           
            Name=_Name;LatinName=_LatinName;Level=_Level;Color=_Color;CardType=_Tp;
            CardID = _CardID;
        }
    }
    public static class PermissionsStaticTools
    {
      static PermissionsStaticTools()
      {
 
        Items=null;
      }
        static List<SecurityItemCoolection> Items;
        /// <summary>
        /// If any of the three separate-branch flags is set, a controller is constructed for the
        /// form. The instance is not kept, so any effect comes from its constructor.
        /// </summary>
        public static void CheckSeparateBranchObtions(FrmUsersGroupsAdministration _frm)
        {
          if(Database.UserProperties.Group.SeparateBranchIncludedInBranches | Database.UserProperties.Group.SeparateBranchIncludedInCostCenters | Database.UserProperties.Group.SeparateBranchIncludedInProjects)
          {
            ControllerUsersGroupAdministration CU = new ControllerUsersGroupAdministration(_frm);
          }
              
          
        }
        public static SecurityItemCoolection FormSecurityLevels(ICardType Tp)
        {
          return FormSecurityLevels(Tp, "");
        }
        /// <summary>
        /// An empty FrmKy matches the first cached collection of that type, whatever its CardID;
        /// otherwise both must match. On a miss, a new collection is created and cached.
        /// </summary>
        public static SecurityItemCoolection FormSecurityLevels(ICardType Tp,string FrmKy)
        {
            if(Items == null) Re_Prepare();

            foreach (SecurityItemCoolection S in Items)
                if(S.CardType == Tp && (FrmKy.Length==0 || S.CardID==FrmKy)) return S;
            SecurityItemCoolection Tmp = new SecurityItemCoolection(Tp,FrmKy);
            Items.Add(Tmp);return Tmp;
        }
        /// <summary>
        /// Empties the cache so every later lookup creates fresh collections; the list is allocated
        /// first if it was never created.
        /// </summary>
        public static void Re_Prepare()
        {
            if (Items == null) Items = new List<SecurityItemCoolection>();
                Items.Clear();
        }
        /// <summary>
        /// Returns a new 16×16 bitmap filled with one colour. The caller owns the image and its
        /// disposal.
        /// </summary>
        public static Image IGlColor(Color Rc)
        {
            Image Rt = new Bitmap(16, 16);
            using (Graphics G = Graphics.FromImage(Rt))
            {
                G.Clear(Rc);
            }
            return Rt;
        }
        /// <summary>
        /// Returns false for a null form or an empty collection, so the caller can tell whether any
        /// items were added. Each level goes into the combo box as its text value.
        /// </summary>
        public static bool PrepareCombo(SecurityComboBox Cmb, DataForm Frm)
        {
            if (Frm == null) return false;
            ICardType Ctp = DatabaseValues.GetSourceType(Frm.SaveInTable);
            SecurityItemCoolection Sc = FormSecurityLevels(Ctp, Frm.Name);
            if (Sc.Count > 0)
            {
                foreach (SecurityItem Itm in Sc)
                    Cmb.AddThis(Itm.Name, Itm.Level.ToString(), Itm.Color == 0 ? null : IGlColor(Color.FromArgb(Itm.Color)));
                return true;
            }
            return false;
        }
    }

}
