using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Dalratra.Controls;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Classes
{
    public partial class TBReader :IDisposable
    {
        private DataTable Db;
        private int CurRw;
        /// <summary>
        /// coppy row
        /// </summary>
        /// <param name="SRw"></param>
        /// <param name="TRw"></param>
        /// 
        public void CopyToRow(DataRow SRw, DataRow TRw)
        {
            DataRow Rw = NewRow();
            foreach (string Df in ColumnsNames) TRw[Df] = SRw[Df];
        }
        /// <summary>
        /// يقوم بإيجاد قيمة عددية من حقل محدد طبقا لمعايير مرسله
        /// </summary>
        /// <param name="Cnd"></param>
        /// <param name="ReturnField"></param>
        /// <returns></returns>
        public double GetDataSum(string Cnd, string ReturnField)
        {
             TBReader TbSearch = GetTBReader(Cnd);
              double Result = 0;
              if (TbSearch != null)
              {
                  while (TbSearch.Read())
                      Result += TbSearch.GetDouble(ReturnField);
              }
              return Result;
        }
        /// <summary>
        /// يقوم بإيجاد قيمة نصية من حقل محدد طبقا لمعايير مرسله
        /// </summary>
        /// <param name="Cnd"></param>
        /// <param name="ReturnField"></param>
        /// <returns></returns>
        public string GetDataString(string Cnd, string ReturnField)
        {
           return SpFun.CString(GetData(Cnd, ReturnField));
        }
        /// <summary>
        /// يقوم بإيجاد قيمة عددية صحيحة من حقل محدد طبقا لمعايير مرسله
        /// </summary>
        /// <param name="Cnd"></param>
        /// <param name="ReturnField"></param>
        /// <returns></returns>
        public int GetDataInt(string Cnd, string ReturnField)
        {
          return SpFun.CInt( GetData(Cnd, ReturnField));
        }
        /// <summary>
        /// يقوم بإيجاد قيمة منطقيه  من حقل محدد طبقا لمعايير مرسله
        /// </summary>
        /// <param name="Cnd"></param>
        /// <param name="ReturnField"></param>
        /// <returns></returns>
        public bool GetDataBool(string Cnd, string ReturnField)
        {
           return SpFun.CBoolean(GetData(Cnd, ReturnField));
        }
        /// <summary>
        /// يقوم بإيجاد قيمة من حقل محدد طبقا لمعايير مرسله
        /// </summary>
        /// <param name="Cnd"></param>
        /// <param name="ReturnField"></param>
        /// <returns></returns>
        public object GetData(string Cnd, string ReturnField)
        {
            DataTable Tb = GetTable(Cnd);
            if (Tb != null && Tb.Rows.Count > 0) return Tb.Rows[0][ReturnField];
            else return null;
        }
        /// <summary>
        /// يقوم بإعادة قيم الحقل المخزن فيه القيم
        /// </summary>
        /// <param name="ix"></param>
        /// <returns></returns>
        public List<object> GetFieldValues(string ix)
        {
            List<object> vlus = new List<object>();
            for (int It = 0; It < Rows.Count; It++)
            {
                vlus.Add(Data.Rows[It][ix]);
            }
            return vlus;
        }
        /// <summary>
        /// اسم الجدول
        /// </summary>
        public string TableName
        {
            get { return Db.TableName; }
            set {Db.TableName=value; }
        }
        /// <summary>
        /// بيانات الجدول
        /// </summary>
        public DataTable Data { get { return Db; } }

     /// <summary>
     /// Constructor
     /// </summary>
        public TBReader()
        {
            Db = null;
            CurRw = -1;
            Db = new DataTable();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="nDb"></param>
        public TBReader(DataTable nDb)
        {
            Db = null;
            CurRw = -1;
            Db = nDb;
        }
/// <summary>
/// اسماء الحقول
/// </summary>
        public DataColumnCollection Columns { get { return Db.Columns; } }

        /// <summary>
        /// صفوف الجزول
        /// </summary>
        public DataRowCollection Rows { get { return Db.Rows; } }

        /// <summary>
        /// انشاء سجل جديد
        /// </summary>
        /// <returns></returns>
        public DataRow NewRow()
        {
            return Db.NewRow();
        }

        /// <summary>
        /// تنفيذ  استعلام يحتوي على قيم متغيرة
        /// </summary>
        /// <param name="Qr"></param>
        /// <returns></returns>
        public object CalucThis(string Qr)
        {
          foreach(string Q in  ControlsLibraries.GetParamsFromStatement(Qr)){
              string N = Q.Replace("'", "").Replace("(", "");
              if (Columns.IndexOf(N) > -1) Qr = Qr.Replace(Q, SpFun.ValueToSQLText(this[N]));
          }
            if (Qr.Trim().ToLowerInvariant().StartsWith("select")) return SpFun.GetObject(Qr, DataAccessingType.FrontEnd);
            else return Qr;
 
        }
        /// <summary>
        /// number of columns
        /// </summary>
        public int ColumnsCount { get { return Columns.Count; } }
        /// <summary>
        /// قائمة باسماء الحقول
        /// </summary>
        public List<string> ColumnsNames
        {
            get
            {
                List<String> Clns = new List<string>();
                foreach (DataColumn Cln in Columns) Clns.Add(Cln.ColumnName);
                return Clns;
            }

        }

        /// <summary>
        /// يقوم بإعادة تجميع الجدول حسب الحقل المحدد
        /// </summary>
        /// <param name="Fld"></param>
        /// <returns>قايمة حسب الحقل المحدد</returns>
        public List<String> ListGroupBy(string Fld){
          List<String> Lst=new List<string>();
          foreach (DataRow Rw in TableGroupBy(Fld).Rows)
          {
              if(!SpFun.NoText(Rw[0])) Lst.Add(SpFun.CString(Rw[0]));
          }
          return Lst;
        }
        /// <summary>
        /// يقوم بإعادة تجميع الجدول حسب الحقل المحدد
        /// </summary>
        /// <param name="Fld"></param>
        /// <returns>قائمة من الحقل المحدد</returns>
        public TBReader GroupBy(string Fld)
        {
            return new TBReader(TableGroupBy(Fld));

        }

        /// <summary>
        /// يقوم بإعادة تجميع الجدول حسب الحقل المحدد
        /// </summary>
        /// <param name="Fld"></param>
        /// <returns>قائمة من الحقل المحدد</returns>
         public DataTable TableGroupBy(string Fld)
        {             
            DataView vi = new DataView(Data);
            return vi.ToTable(true,Fld.Split(','));
        }
        /// <summary>
        /// يتحقق من وجود سجلات في قائمة مطابقه للمعايير
        /// </summary>
        /// <param name="Cndt"></param>
        /// <returns></returns>
        public bool RecordExists(string Cndt)
        {
            DataTable Tb = GetTable(Cndt);
              if (Tb != null) return Tb.Rows.Count > 0;
              else return false;
        }
        /// <summary>
        /// يقوم بإعادة قائمة من السجلات المطابقة للشروط المحدده
        /// </summary>
        /// <param name="Cndt"></param>
        /// <returns></returns>
        public DataTable GetTable(string Cndt)
        {
            DataView dv = new DataView(Data);
            try
            {
                dv.RowFilter = Cndt;
                return dv.ToTable();
            }
            catch (Exception)
            {
           return null;
            }
        }
        /// <summary>
        /// يعيد نسخه من القائمة الحاليه طبقا للمعايير
        /// </summary>
        /// <param name="Cndt"></param>
        /// <returns></returns>
        public TBReader GetTBReader(string Cndt)
        {
            DataTable Tb = GetTable(Cndt);
            if (Tb == null) return null;
            TBReader NTb = new TBReader();
            foreach (DataColumn Cl in Tb.Columns)
            {
                NTb.Columns.Add(Cl.ColumnName, Cl.DataType);
            }
            foreach (DataRow Rw in Tb.Rows) NTb.Rows.Add(Rw.ItemArray);
            return NTb;
        }

        /// <summary>
        /// يقوم باعاده المؤشر في القراءة الي البدايه
        /// </summary>
        public void ResetRead()
        {
            CurRw = -1;
        }
        /// <summary>
        /// يقوم باعادة قيم السجل الحالي
        /// </summary>
        /// <returns></returns>
        public ValuesCollections GetValues()
        {
            ValuesCollections Vlus = new ValuesCollections();
            for(int It=0;It<Columns.Count;It++)
            Vlus.Items.Add(GetValue(It));
            return Vlus;
        }
        /// <summary>
        /// يقوم باعاده قيمة حقل من السجل الحالي
        /// </summary>
        /// <param name="ColName"></param>
        /// <returns></returns>
        public SingleValue GetValue(string ColName)
        {
            return new SingleValue(ColName, ValueType.Text, this[ColName]);
        }
        /// <summary>
        /// يقوم باعاده قيمة حقل من السجل الحالي
        /// </summary>
        /// <param name="ColName"></param>
        /// <returns></returns>
        public SingleValue GetValue(int ColName)
        {
            return new SingleValue(Columns[ColName].ColumnName, ValueType.Text, this[ColName]);
        }
        /// <summary>
        /// يقوم باعاده الاسم حسب قيمة اللغة المختاره
        /// </summary>
        /// <param name="FirstFld"></param>
        /// <param name="SecondFld"></param>
        /// <returns></returns>
        public string GetCardName(string FirstFld, string SecondFld)
        {
            if (SpFun.CBoolean(ProgramLanguage.IsSecondLang)) return SpFun.CString(IsNull(SecondFld, FirstFld));
            else return SpFun.CString(IsNull(FirstFld, SecondFld)); ;
        }
        /// <summary>
        /// يقوم باعاده قيمة الحقل الاول او قيمة الحقل الثاني اذا كان الاول فارغا
        /// </summary>
        /// <param name="ClName"></param>
        /// <param name="ClName2"></param>
        /// <returns></returns>
        public object IsNull(string ClName, string ClName2)
        {
            return SpFun.NoText(this[ClName]) ? this[ClName2] : this[ClName];
        }
        /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي نص
        /// </summary>
        /// <param name="ClIndex"></param>
        /// <returns></returns>
        public string GetString(int ClIndex)
        {
            return SpFun.CString(this[ClIndex]);
        }
         /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي نص
        /// </summary>
        /// <param name="ClIndex"></param>
        /// <returns></returns>
        public string GetImageData(string ClIndex)
        {
            return GetImageData(Columns.IndexOf(ClIndex));
        }
         /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي نص
        /// </summary>
        /// <param name="ClIndex"></param>
        /// <returns></returns>
        public string GetImageData(int ClIndex)
        {
            if (this[ClIndex] is byte[])
                return SpFun.ConvertBytesToString((byte[])this[ClIndex]);
            else return "";
        }
        /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي نص
        /// </summary>
        /// <param name="ClName"></param>
        /// <returns></returns>
        public string GetString(string ClName)
        {
            return SpFun.CString(this[ClName]);
        }
        /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي نص
        /// </summary>
        /// <param name="ClName"></param>
        /// <returns></returns>
        public string Check_GetGetString(string ClName)
        {
            if (!ColumnExsits(ClName)) return "";
            return SpFun.CString(this[ClName]);
        }
        /// <summary>
        /// يقوم باعاده اسم الحقل حسب اللغة المختاره
        /// </summary>
        /// <param name="MnFld"></param>
        /// <param name="SvFld"></param>
        /// <returns></returns>
        public string GetName(string MnFld, string SvFld)
        {
            if (SpFun.CBoolean(ProgramLanguage.IsSecondLang)) return SpFun.NoText(this[SvFld]) ? SpFun.CString(this[MnFld]) : SpFun.CString(this[SvFld]);
            else return SpFun.NoText(this[MnFld]) ? SpFun.CString(this[SvFld]) : SpFun.CString(this[MnFld]); ;
        }
        /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي عدد صحيح
        /// </summary>
        /// <param name="ClName"></param>
        /// <returns></returns>
        public int GetInt(string ClName)
        {
            return SpFun.CInt(this[ClName]);
        }
        /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي عدد صحيح
        /// </summary>
        /// <param name="ClName"></param>
        /// <returns></returns>
        public int Check_GetInt(string ClName)
        {
            if (!ColumnExsits(ClName)) return 0;
            return SpFun.CInt(this[ClName]);
        }
        /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي قيمة منطقية
        /// </summary>
        /// <param name="ClName"></param>
        /// <returns></returns>
        public bool GetBoolean(string ClName)
        {
            if (this[ClName] is Boolean) return Convert.ToBoolean( this[ClName]);
            else return SpFun.CBoolean(this[ClName]);
        }
        /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي قيمة منطقية
        /// </summary>
        /// <param name="ClName"></param>
        /// <returns></returns>
        public bool Check_GetBoolean(string ClName)
        {
            if (!ColumnExsits(ClName)) return false;
            if (this[ClName] is Boolean) return Convert.ToBoolean(this[ClName]);
            else return SpFun.CBoolean(this[ClName]);
        }
        /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي قيمة منطقية
        /// </summary>
        /// <param name="ClIndex"></param>
        /// <returns></returns>
        public bool GetBoolean(int ClIndex)
        {
          if (this[ClIndex] is Boolean) return Convert.ToBoolean(this[ClIndex]);
          else return SpFun.CBoolean(this[ClIndex]);
        }
        /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي قيمة صحيحة
        /// </summary>
        /// <param name="ClName"></param>
        /// <returns></returns>
        public byte GetByte(string ClName)
        {
            return (byte)SpFun.CInt(this[ClName]);
        }
        /// <summary>
        /// يقوم باعاده مجموع الحقل المخزن فيه قيمة عددية
        /// </summary>
        /// <param name="ClName"></param>
        /// <returns></returns>
        public double Total(string ClName)
        {
            double Sm = 0;
            for (int Ic = 0; Ic < Count; Ic++)
             Sm += SpFun.CNumber(Rows[Ic][ClName]);
            return Sm;
        }
        /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي قيمة عشرية مضاعفة
        /// </summary>
        /// <param name="ClName"></param>
        /// <returns></returns>
        public double GetDouble(string ClName)
        {
            return SpFun.CNumber(this[ClName]);
        }
        /// <summary>
        /// يقوم باعاده قيمة الحقل الحالي بعد تحويلها الي تاريخ
        /// </summary>
        /// <param name="ClName"></param>
        /// <returns></returns>
        public DateTime GetDate(string ClName)
        {
            return SpFun.CDate(this[ClName]);
        }
        /// <summary>
        /// قيمة حقل
        /// </summary>
        /// <param name="ClName"></param>
        /// <returns></returns>
        public object this[string ClName]
        {
            get
            {
                if (!ColumnExsits(ClName)) return null;
               return  Rows[CurRw][ClName];
            }
            set
            {
                Rows[CurRw][ClName] = value;
            }
        }
        /// <summary>
        /// قيمة حقل
        /// </summary>
        /// <param name="ClName"></param>
        /// <returns></returns>
        public object this[int ClName]
        {
            get
            {
                return Rows[CurRw][ClName];
            }
            set
            {
                Rows[CurRw][ClName] = value;
            }
        }
        /// <summary>
        /// تعيين المؤشر في البدايه
        /// </summary>
        public void ResitReading()
        {
            CurRw = -1;
        }
        /// <summary>
        /// فهرس السجل الحالي
        /// </summary>
        /// 
        public int CurrentRowIndex
        {
            get { return CurRw; }
            set
            {
                CurRw = value;
            }
        }
        /// <summary>
        /// وضعية المؤشر علي السجل الحالي
        /// </summary>
        public DataRow CurrentRow
        {
            get { return Rows[CurRw]; }
        }
        /// <summary>
        /// يقوم بالذهاب الي السجل التالي
        /// </summary>
        /// <returns></returns>
        public bool Read()
        {
            CurRw++;
            if (Db == null) return false;
            return Rows.Count > CurRw;
        }
        /// <summary>
        /// عدد الاسجل في الجدول
        /// </summary>
        /// 
        public int Count
        {
            get
            {
                if (Db == null) return 0;
                else
                    return Rows.Count;
            }
        }
        /// <summary>
        /// يتحقق من وجود حقل في الجدول
        /// </summary>
        /// <param name="ColName"></param>
        /// <returns></returns>
        public bool ColumnExsits(string ColName)
        {
            return Columns.IndexOf(ColName) > -1;
        }
        /// <summary>
        /// يقوم بإعادة القيم الخاصة بالسجل الحالي
        /// </summary>
        public yValuesCollection CurrentRowValues
        {
            get
            {
                yValuesCollection Vls = new yValuesCollection();
                if (CurrentRow != null)
                {
                    foreach (DataColumn Fld in Columns)
                        Vls[SpFun.CString(Fld.ColumnName)] = this[SpFun.CString(Fld.ColumnName)];
                }
                return Vls;
            }
        }
        /// <summary>
        /// يقوم بإعادة قيمة رقمية من حقل من نوع تاريخ ووقت
        /// </summary>
        /// <param name="Field"></param>
        /// <returns></returns>
        public double GetDateTimeValue(string Field)
        {
            if (this[Field] is DateTime) return ((DateTime)this[Field]).ToOADate();
            else return 0;
        }

        public void Dispose()
        {
        }
    }
    public class TowStringsAndObjectCollection
    {
        public List<TowStringsAndObject> Items;
        public TowStringsAndObjectCollection()
        {
            Items = new List<TowStringsAndObject>();
        }

        public TowStringsAndObject this[string Itm]
        {
            get
            {
                Itm = Itm.ToLowerInvariant();
                for (int Index = 0; Index < Items.Count; Index++)
                    if (Items[Index].Value1.ToLowerInvariant() == Itm) return this[Index];
                return new TowStringsAndObject(Itm, "", null);
            }
            set
            {
                Itm = Itm.ToLowerInvariant();
                for (int Index = 0; Index < Items.Count; Index++)
                    if (Items[Index].Value1.ToLowerInvariant() == Itm)
                    {
                        this[Index] = value;
                        return;
                    }
                Items.Add(value);
            }
        }

        public TowStringsAndObject this[string Name1, string Name2]
        {
            get
            {
                Name1 = Name1.ToLowerInvariant();
                Name2 = Name2.ToLowerInvariant();
                for (int Index = 0; Index < Items.Count; Index++)
                    if (Items[Index].Value1.ToLowerInvariant() == Name1 && Items[Index].Value2.ToLowerInvariant() == Name2) return this[Index];
                return new TowStringsAndObject(Name1, Name2, null);
            }
            set
            {
                Name1 = Name1.ToLowerInvariant();
                Name2 = Name2.ToLowerInvariant();
                for (int Index = 0; Index < Items.Count; Index++)
                    if (Items[Index].Value1.ToLowerInvariant() == Name1 && Items[Index].Value2.ToLowerInvariant() == Name2)
                    {
                        this[Index] = value;
                        return;
                    }
                Items.Add(value);
            }
        }

        public double GetNumber(string Itm)
        {
            return SpFun.CNumber(this[Itm].ObValue);
        }

        public string GetString(string Itm)
        {
            return SpFun.CString(this[Itm].ObValue);
        }

        public TowStringsAndObjectCollection(TBReader Tb, string Col1, string Col2, string ObCol)
        {
            if (Items == null) Items = new List<TowStringsAndObject>();
            else
                Items.Clear();
            Tb.ResetRead();
            while (Tb.Read())
                Items.Add(new TowStringsAndObject(Tb.GetString(Col1), Tb.GetString(Col2), Tb[ObCol]));
        }

        public TowStringsAndObject this[int Index]
        {
            get
            {
                return Items[Index];
            }
            set
            {
                Items[Index]=value;
            }
        }
    }
    public class TowStringsAndIntCollection
    {
        public List<TowStringsAndInt> Items;
        public TowStringsAndIntCollection()
        {
            Items = new List<TowStringsAndInt>();
        }

        public TowStringsAndInt this[string Itm]
        {
            get
            {
                Itm = Itm.ToLowerInvariant();
                for (int Index = 0; Index < Items.Count; Index++)
                    if (Items[Index].Value1.ToLowerInvariant() == Itm) return this[Index];
                return new TowStringsAndInt(Itm, "", -1);
            }
            set
            {
                Itm = Itm.ToLowerInvariant();
                for (int Index = 0; Index < Items.Count; Index++)
                    if (Items[Index].Value1.ToLowerInvariant() == Itm)
                    {
                        this[Index] = value;
                        return;
                    }
                Items.Add(value);
            }
        }
  

        public TowStringsAndInt this[int Index]
        {
            get
            {
                return Items[Index];
            }
            set
            {
                Items[Index] = value;
            }
        }
    }
    public class OCelllsCollection
        {
            List<StringAndTowObjects> Cells;
            public OCelllsCollection()
            {
                Cells = new List<StringAndTowObjects>();
            }
            public StringAndTowObjects this[int Col]
            {
                get
                {
                    while (Col > Cells.Count - 1) Cells.Add(new StringAndTowObjects());
                    return Cells[Col];
                }
                set
                {
                    while (Col > Cells.Count - 1) Cells.Add(new StringAndTowObjects());
                    Cells[Col] = value;
                }
            }
        }

    public class String2Double6Collection: List<String2Double6>
    {
        public List<String2Double6> Items
        {
            get
            {
                return this;
            }
        }
   
        public int IndexOf(string t1)
        {
            t1 = t1.ToLowerInvariant();
            for (int In = 0; In < Count; In++)
                if (this[In].Text1.ToLowerInvariant() == t1) return In;
            return -1;
        }

        public string GetText2(string t1)
        {
            int In = IndexOf(t1);
            if (In >= 0) return this[In].Text2;
            else return "";
        }


        public void SetText2(string t1, string t2)
        {
            int In = IndexOf(t1);
            if (In < 0)
                Add(new String2Double6(t1, t2));
            else
            {
                String2Double6 St = this[In];
                St.Text2 = t2;
                this[In] = St;
            }
        }

        new public void Clear()
        {
            base.Clear();
        }

        public void AddValues(object T1, object T2, object V1, object V2, object V3, object V4, object V5, object V6)
        {
            AddValues(SpFun.CString(T1), SpFun.CString(T2), SpFun.CNumber(V1), SpFun.CNumber(V2), SpFun.CNumber(V3), SpFun.CNumber(V4), SpFun.CNumber(V5), SpFun.CNumber(V6));
        }

        public void AddValues(string T1, string T2, double V1, double V2, double V3, double V4, double V5, double V6)
        {
            if (SpFun.NoText(T1) || SpFun.NoText(T2)) return;
            int In = GetRow(T1, T2);
            this[In] = new String2Double6(T1, T2, this[In].Number1 + V1, this[In].Number2 + V2, this[In].Number3 + V3, this[In].Number4 + V4, this[In].Number5 + V5, this[In].Number6 + V6);

        }
        public int GetRow(string Im1, string Im2)
        {
            Im1 = Im1.ToLowerInvariant();
            Im2 = Im2.ToLowerInvariant();
            for (int It = 0; It < Count; It++)
                if (string.Equals(this[It].Text1, Im1, StringComparison.InvariantCultureIgnoreCase) && string.Equals(this[It].Text2, Im2, StringComparison.InvariantCultureIgnoreCase)) return It;
            String2Double6 Bnn = new String2Double6(Im1, Im2, 0, 0, 0, 0, 0, 0);
            Add(Bnn);
            return Count - 1;
        }
    }
 
    public class DataPropertiesCollection
    {
        public List<PropertyValue> Items;
        private bool InWork;
        public bool NoValue(string Fld)
        {
            return SpFun.NoValue(this[Fld]);
        }
        /// <summary>
        /// يقوم بإعادة قيمة خصائص البرنامج أو حفظها
        /// </summary>
        /// <param name="OpName">اسم الخاصيه</param>
        /// <returns></returns>
        public object this[string OpName]
        {
            get
            {
                return GetProperty(OptionType.None, OpName);
            }
            set
            {
                SetProperty(OptionType.None, OpName, value);
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public DataPropertiesCollection()
        {
            InWork=false;
            Items = new List<PropertyValue>();
        }
        /// <summary>
        /// يقوم بمسح الخصائص المحفوظة
        /// </summary>
        public void Clear()
        {
            Items.Clear();
        }
        /// <summary>
        /// يقوم بإعاده خاصيه قيمه منطقيه
        /// </summary>
        /// <param name="OpName"></param>
        /// <returns></returns>
        public bool GetBoolean(string OpName)
        {
            return SpFun.CBoolean(GetProperty(OptionType.Boolean, OpName));
        }
        /// <summary>
        /// يقوم بإعاده خاصيه قيمه تاريخ
        /// </summary>
        /// <param name="OpName"></param>
        /// <returns></returns>
        public DateTime GetDate(string OpName)
        {
            return SpFun.CDate(GetProperty(OptionType.Date, OpName));
        }
        /// <summary>
        /// يقوم بإعاده خاصيه قيمه عدديه
        /// </summary>
        /// <param name="OpName"></param>
        /// <returns></returns>
        public double GetNumber(string OpName)
        {
            return SpFun.CNumber(GetProperty(OptionType.Number, OpName));
        }
        /// <summary>
        /// يقوم بإعاده خاصيه قيمه عدده صحيحه
        /// </summary>
        /// <param name="OpName"></param>
        /// <returns></returns>
        public int GetInt(string OpName) { return SpFun.CInt(GetProperty(OptionType.Number, OpName)); }


        /// <summary>
        /// يقوم باعاده خاصيه قيمه بحث بيانات
        /// </summary>
        /// <param name="OpName"></param>
        /// <returns></returns>
        public string GetKey(string OpName)
        {
            return SpFun.CString(GetProperty(OptionType.DataSearch, OpName));
        }
        /// <summary>
        /// يقوم بإعاده خاصيه قيمه نص لتستخدم في الواجهه
        /// </summary>
        /// <param name="OpName"></param>
        /// <returns></returns>
        public string GetTextAsStart(string OpName)
        {
            string St = GetText(OpName).Trim();
            if (St.Length > 0) return St + "\n";
            else return "";
        }

        /// <summary>
        /// يقوم بإعاده خاصيه قيمه نص لتستخدم في الواجهه
        /// </summary>
        /// <param name="OpName"></param>
        /// <returns></returns>
        public string GetTextAsEnd(string OpName)
        {
            string St = GetText(OpName).Trim();
            if (St.Length > 0) return "\n" + St;
            else return "";
        }
        /// <summary>
        /// يقوم بإعاده خاصيه قيمه نص
        /// </summary>
        /// <param name="OpName"></param>
        /// <returns></returns>
        public string GetText(string OpName)
        {
            return SpFun.CString(GetProperty(OptionType.Text, OpName));
        }
        /// <summary>
        /// يقوم بتعيين قيمه لخاصيه
        /// </summary>
        /// <param name="OpName"></param>
        /// <param name="Vlu"></param>
        public void SetValue(string OpName, object Vlu)
        {
            if (SpFun.NoText(Vlu)) return;
            if (Vlu is Boolean) SetBoolean(OpName, (bool)Vlu);
            else
                if (Vlu is DateTime) SetDate(OpName, (DateTime)Vlu);
                else
                    if (Vlu is string)
                    {
                        if (SpFun.IsGuid(Vlu.ToString()))
                            SetKey(OpName, Vlu.ToString());
                        else
                            SetText(OpName, Vlu.ToString());
                    }
                    else
                        if (SpFun.IsNumber(Vlu)) SetNumber(OpName, SpFun.CNumber(Vlu));
        }
        /// <summary>
        /// يقوم بتعيين قيمه منطقيه لخاصيه
        /// </summary>
        /// <param name="OpName"></param>
        /// <param name="Vlu"></param>
        public void SetBoolean(string OpName, bool Vlu)
        {
            SetProperty(OptionType.Boolean, OpName, Vlu );
        }
        /// <summary>
        /// يقوم بتعيين قيمه تاريخ لخاصيه
        /// </summary>
        /// <param name="OpName"></param>
        /// <param name="Vlu"></param>
        public void SetDate(string OpName, DateTime Vlu)
        {
            SetProperty(OptionType.Date, OpName, Vlu );
        }
        /// <summary>
        /// يقوم بتعيين قيمه عدد لخاصيه
        /// </summary>
        /// <param name="OpName"></param>
        /// <param name="Vlu"></param>
        public void SetNumber(string OpName, double Vlu)
        {
            SetProperty(OptionType.Number, OpName, Vlu );
        }
        /// <summary>
        /// يقوم بتعيين قيمه بحث بيانات لخاصيه
        /// </summary>
        /// <param name="OpName"></param>
        /// <param name="Vlu"></param>
        public void SetKey(string OpName, string Vlu)
        {
            SetProperty(OptionType.DataSearch, OpName, Vlu);
        }
        /// <summary>
        /// يقوم بتعيين قيمه نص لخاصيه
        /// </summary>
        /// <param name="OpName"></param>
        /// <param name="Vlu"></param>
        public void SetText(string OpName, string Vlu)
        {
            SetProperty(OptionType.Text, OpName, Vlu);
        }
        /// <summary>
        /// يقوم بإعادة خاصيه مراعيا التغييرات المعده من قبل المستخدم في البيانات
        /// </summary>
        /// <param name="Tp"></param>
        /// <param name="PrName"></param>
        /// <returns></returns>
        public object GetProperty(OptionType Tp, string PrName)
        {
            object Obj = null;
            try
            {
                string PN = PrName.ToLowerInvariant().Trim();
                foreach (PropertyValue Pr in Items)
                    if (Pr.Name.ToLowerInvariant() == PN) return Pr.Value;
                Obj = LoadProperty(Tp, PrName);
                Items.Add(new PropertyValue(PrName, "", Tp, Obj));
            }
            catch (Exception)
            {
            }
            return Obj;
        }

        private object LoadProperty(OptionType Tp, string OpName)
        {
            if (DatabaseProperties.DatabaseClosed) return null;
            OpName = OpName.Replace("'", "''");
            switch (Tp)
            {
                case OptionType.Number:
                    return SpFun.GetNumber("select Property_Number from System_Properties where LOWER(Property_Name)='" + OpName + "'", DataAccessingType.BackEnd);

                case OptionType.Boolean: return
                    SpFun.GetBoolean("select Property_Boolean from System_Properties where LOWER(Property_Name)='" + OpName + "'", DataAccessingType.BackEnd);
                case OptionType.Date:
                    return SpFun.CDate(SpFun.GetObject("select Property_Date from System_Properties where LOWER(Property_Name)='" + OpName + "'", DataAccessingType.BackEnd));
                case OptionType.DataSearch:
                    return SpFun.GetString("select Property_TEXT from System_Properties where LOWER(Property_Name)='" + OpName + "'", DataAccessingType.BackEnd);
                default:
                    return SpFun.GetString("select Property_Value from System_Properties where LOWER(Property_Name)='" + OpName + "'", DataAccessingType.BackEnd);

            }
        }
        /// <summary>
        /// يقوم بتعيين خاصيه مراعيا انها ستحفظ اليا علي البيانات
        /// طالما لم تطلق الخاصيه الكليه علي العالم الخلفي
        /// </summary>
        /// <param name="Tp"></param>
        /// <param name="OpName"></param>
        /// <param name="vlu"></param>
        public void SetProperty(OptionType Tp, string OpName, object vlu)
        {
            OpName = OpName.Trim();
            bool NoVlu = false;
            string vl = "";
            bool IsList=false;
            string ft = "";
            switch (Tp)
            {
                case OptionType.ListValues:IsList = true;
        if(vlu is List<TowStringsValue> )
                    foreach (TowStringsValue Itm in (List<TowStringsValue>)vlu)
                    {
                        if (ft.Length > 0) ft += ",";
                        if (vl.Length > 0) vl += ",";
                        ft += "[" + SpFun.CString(Itm.Value1) + "]";
                        vl += "'" + SpFun.CString(Itm.Value2).Replace("'", "''") + "'";
                    }
                NoVlu = ft.Length == 0;
        break;
                case OptionType.Number:
                   NoVlu = SpFun.NoNumber(vlu);
                    vl = SpFun.CNumber(vlu).ToString();
                    ft = "Property_Number";
                    break;
                case OptionType.Boolean:
                    NoVlu = !SpFun.CBoolean(vlu);
                    vl = SpFun.CInt(vlu).ToString();
                    ft = "Property_Boolean";
                    break;
                case OptionType.Date:
                    NoVlu = SpFun.GetDateValue(SpFun.CDate(vlu)) < 100;
                    vl = SpFun.GetDateValue(SpFun.CDate(vlu)).ToString();
                    ft = "Property_Date";
                    break;
                case OptionType.DataSearch:
                    NoVlu = SpFun.NoText(vlu);
                    vl = "'" + SpFun.CString(vlu).Replace("'", "''") + "'";
                    ft = "Property_Text";
                    break;
                case OptionType.Object:
                     int Ix = IndexOfProperty(OpName);
                     if (Ix < 0)
                         Items.Add(new PropertyValue(OpName, OpName, OptionType.Object, vlu));
                     else
                         Items[Ix] = new PropertyValue(OpName, OpName, OptionType.Object, vlu);
                     return;
                default:
                    NoVlu = SpFun.NoText(vlu);
                    vl = "'" + SpFun.CString(vlu).Replace("'", "''") + "'";
                    ft = "Property_Value";
                    break;
            }
            string SqlName = OpName.Replace("'", "''");
         if(IsList)  DataFunctions.ExcuteThis("Delete From System_Properties where LOWER(Property_Name)='"+SqlName+"'");
            if (!NoVlu)
            {
                SpFun.AllowUsingOfflineFiles=false;
                if (SpFun.GetNumber("select count(*) from System_Properties where LOWER(Property_Name)='" + SqlName + "'", DataAccessingType.BackEnd) > 0)
                    DataFunctions.ExcuteThis("Update System_Properties Set " + ft + "=" + vl + " where LOWER(Property_Name)='" + SqlName + "'");
                else
                    DataFunctions.ExcuteThis("Insert Into System_Properties (" + ft + ",Property_Name) values(" + vl + ",'" + SqlName + "')");
                SpFun.AllowUsingOfflineFiles = true;

            }
            else
                DataFunctions.ExcuteThis("Delete From System_Properties where LOWER(Property_Name)='" + SqlName + "'");

            string Ph = OpName.ToLowerInvariant();
            for (int Id = 0; Id < Items.Count; Id++)
                if (Items[Id].Name.ToLowerInvariant() == Ph)
                {
                    Items.RemoveAt(Id);
                    return;
                }

        }
        
        /// <summary>
        /// يقوم بحذف خاصيه
        /// </summary>
        /// <param name="Im">اسم الخاصيه</param>
        public void DeleteProperty(string Im)
        {
            int Ix = IndexOfProperty(Im);
            if (Ix > -1)
                Items.RemoveAt(Ix);
        }
        
        /// <summary>
        /// يقوم بإعادة رقم خاصيه
        /// </summary>
        /// <param name="Im">اسم الخاصيه</param>
        public int IndexOfProperty(string Im)
        {
            Im = Im.ToLowerInvariant();
            for (int Ix = 0; Ix < Items.Count; Ix++)
            {
                if (Items[Ix].Name.ToLowerInvariant() == Im) return Ix;
            }
            return -1;
        }

    }
}
