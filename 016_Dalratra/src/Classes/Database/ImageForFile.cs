/*
 * Connects a file picker to a stored file value, either for one column of an XtrEnterDataGrid or
 * for a single EnterImageData editor, depending on which constructor is used. In grid mode, the
 * ellipsis button loads the chosen file's bytes into the cell's AuxValue and a label into its
 * Value, and context-menu items save or open those bytes. In editor mode, a button and the
 * editor's context menu do the same against Pc.RelatedValue. Both modes share one spFilesTools
 * instance, whose FileSaved event writes a saved file back into the editor value.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Forms;
namespace Dalratra.Classes.Database {
    public class ImageForFile {
        /// <summary>
        /// Created by both constructors; OpenFile and FileSaved run through it.
        /// </summary>
        private spFilesTools MyTools;
        /// <summary>
        /// Set only by the editor constructor, so it stays null in grid mode.
        /// </summary>
        private EnterImageData Pc;
        private OpenFileDialog Dg;
        private Control Bt;
        private XtrEnterDataGrid Tv;
        /// <summary>
        /// Key of the grid column this instance serves.
        /// </summary>
        private string Fld = "";
        private spFileType FTp = spFileType.All;
        public ImageForFile(XtrEnterDataGrid _Tv, string _Fld, spFileType _FTp) {
            FTp = _FTp;
            Dg = new OpenFileDialog();
            // The filter comes from the file type's extensions and display text, and the text is
            // translated only when the type requires it.
            DatabaseVoids.AddFormateToDialogs(Dg, ExternalValues.FileTools.GetFileExtensionsAsText(FTp), ExternalValues.FileTools.FileTypeNeedTranslate(FTp) ? ProgramLanguage.Term(ExternalValues.FileTools.GetFileViewText(FTp)) : ExternalValues.FileTools.GetFileViewText(FTp));
            Tv = _Tv;
            Fld = _Fld;
            // The column's Tag is read, edited and assigned back, which marks the column as an
            // attachment column.
            XtrColInformations Dp = (XtrColInformations)(Tv.Cols[Fld].Tag);
            Dp.ColType = XtrColType.Attachment;
            Dp.BoolParametr1 = true;
            Tv.Cols[Fld].Tag = Dp;
            Tv.CellEllipsisButtonClick += Tv_EllipsisButtonClick;
            // The item is added only when the grid has no context menu or lacks this key, so
            // several instances on the same grid share one save item.
            if (Tv.Ctnx == null || !Tv.Ctnx.Items.ContainsKey("حفظ الملف")) Tv.AddMenuItem("حفظ الملف", "حفظ الملف", true).Click += GridImageForSaveFile_Click;
            // For spFileType.All no open item is added; every other type gets one.
            switch (FTp) {
                case spFileType.All:
                    break;
                default:
                    if (Tv.Ctnx == null || !Tv.Ctnx.Items.ContainsKey("فتح الملف")) Tv.AddMenuItem("فتح الملف", "فتح الملف", true).Click += GridImageForOpenFile_Click;
                    break;
            }
            MyTools = new spFilesTools();
            MyTools.FileSaved += GridMyTools_FileSaved;
        }
        private void GridMyTools_FileSaved(object sender, EventArgs e) {
            // The sender is treated as a file path and its bytes go to the editor. In grid mode Pc
            // is null, so nothing happens.
            if (Pc != null)
                Pc.RelatedValue = MyTools.FileToByteArrey(SpFun.CString(sender));
        }
        private void GridImageForOpenFile_Click(object sender, EventArgs e) {
            if (Tv.CurCell == null)
                return;
            int Rw = Tv.CurCell.RowIndex;
            object Lc = Tv.Cells[Rw, Fld].AuxValue;
            // OpenFile receives the cell's value by ref and may replace it, so the result is
            // written back to the same row.
            MyTools.OpenFile(FTp, ref Lc);
            Tv.Cells[Rw, Fld].AuxValue = Lc;
        }
        private void GridImageForSaveFile_Click(object sender, EventArgs e) {
            if (Tv.CurCell == null)
                return;
            // This local dialog hides the field, so the filter is copied through this.Dg.
            SaveFileDialog Dg = new SaveFileDialog();
            Dg.Filter = this.Dg.Filter;
            if (Dg.ShowDialog() == DialogResult.OK) {
                object O = Tv.Cells[Tv.CurCell.RowIndex, Fld].AuxValue;
                // Only a byte array is written; an empty or non-byte cell saves nothing.
                if (O is byte[]) {
                    MyTools.SaveBytesToFile((byte[])O, Dg.FileName, "");
                }
            }
        }
        private void Tv_EllipsisButtonClick(object sender, EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventArgs e) {
            // The grid raises this event for every column's ellipsis, so other columns are
            // ignored.
            if (e.ColIndex != Tv.Cols[Fld].Index)
                return;
            // The column Tag's IntValue1 holds the file type. MultiFileTypes passes the current
            // bytes to a multi-file editor, and a null result clears both the label and the data.
            if ((spFileType)SpFun.CInt(((XtrColInformations)(Tv.Cols[Fld].Tag)).IntValue1) == spFileType.MultiFileTypes) {
                byte[] E = SpFun.GetMultiFilesData((byte[])Tv.Cells[e.RowIndex, Fld].AuxValue);
                if (E != null) {
                    Tv.Cells[e.RowIndex, Fld].Value = ProgramLanguage.Term("ملفات");
                    Tv.Cells[e.RowIndex, Fld].AuxValue = E;
                } else {
                    Tv.Cells[e.RowIndex, Fld].Value = null;
                    Tv.Cells[e.RowIndex, Fld].AuxValue = null;
                }
            } else if (Dg.ShowDialog() == DialogResult.OK) {
                GetFileToCell(e.RowIndex, Dg.FileName);
            }
        }
        private void GetFileToCell(int Rw, string Lc) {
            // A path that no longer exists leaves the cell unchanged.
            if (File.Exists(Lc)) {
                Tv.Cells[Rw, Fld].Value = ExternalValues.FileTools.GetFileViewText(FTp);
                Tv.Cells[Rw, Fld].AuxValue = ExternalValues.FileTools.FileToByteArrey(Lc);
            }
        }
        /// <summary>
        /// Editor mode, where the file's bytes live in Pc.RelatedValue and _Bt opens the dialog.
        /// </summary>
        public ImageForFile(EnterImageData _Pc, OpenFileDialog _Dg, Control _Bt) {
            Pc = _Pc;
            Dg = _Dg;
            Bt = _Bt;
            Bt.Text = ProgramLanguage.Term("...");
            // The filter is emptied before the editor's file type formats are added.
            Dg.Filter = "";
            spFileType Fd = (spFileType)(Pc.FileType);
            DatabaseVoids.AddFormateToDialogs(Dg, ExternalValues.FileTools.GetFileExtensionsAsText(Fd), ExternalValues.FileTools.FileTypeNeedTranslate(Fd) ? ProgramLanguage.Term(ExternalValues.FileTools.GetFileViewText(Fd)) : ExternalValues.FileTools.GetFileViewText(Fd));
            Bt.Click += Bt_Click;
            // Every item except the first is removed, so the menu ends with that item followed by
            // save and open.
            while (Pc.ContextMenuStrip.Items.Count > 1)
                Pc.ContextMenuStrip.Items.RemoveAt(1);
            Pc.ContextMenuStrip.Items.Add(ProgramLanguage.Term("حفظ الملف")).Click += BtSave_Click;
            Pc.ContextMenuStrip.Items.Add(ProgramLanguage.Term("فتح الملف")).Click += BtOpen_Click;
            MyTools = new spFilesTools();
            MyTools.FileSaved += MyTools_FileSaved;
        }
        private void MyTools_FileSaved(object sender, EventArgs e) {
            // No null check is needed here, because this handler is attached only by the
            // constructor that sets Pc.
            Pc.RelatedValue = MyTools.FileToByteArrey(SpFun.CString(sender));
        }
        private void BtOpen_Click(object sender, EventArgs e) {
            object E = Pc.RelatedValue;
            MyTools.OpenFile((spFileType)(Pc.FileType), ref E);
            Pc.RelatedValue = E;
        }
        private void BtSave_Click(object sender, EventArgs e) {
            // Without a byte array there is nothing to save, and no dialog is shown.
            if (Pc.RelatedValue is byte[]) {
                SaveFileDialog Dg = new SaveFileDialog();
                spFileType Fd = (spFileType)(Pc.FileType);
                DatabaseVoids.AddFormateToSaveDialogs(Dg, ExternalValues.FileTools.GetFileExtensionsAsText(Fd), ExternalValues.FileTools.FileTypeNeedTranslate(Fd) ? ProgramLanguage.Term(ExternalValues.FileTools.GetFileViewText(Fd)) : ExternalValues.FileTools.GetFileViewText(Fd));
                if (Dg.ShowDialog() == DialogResult.OK) {
                    try {
                        string Lc = Dg.FileName;
                        // An existing file is deleted before writing. Any failure in the delete or
                        // the write shows a message instead of being thrown.
                        if (File.Exists(Lc))
                            File.Delete(Lc);
                        File.WriteAllBytes(Lc, (byte[])Pc.RelatedValue);
                    } catch (Exception) {
                        SpFun.MsgBox("لم يتم حفظ الملف");
                    }
                }
            }
        }
        private void Bt_Click(object sender, EventArgs e) {
            if (Dg.ShowDialog() == DialogResult.OK) {
                if (File.Exists(Dg.FileName)) {
                    Pc.RelatedValue = ExternalValues.FileTools.FileToByteArrey(Dg.FileName);
                    // The editor shows the file type's icon rather than the file's content.
                    Pc.Image = ExternalValues.FileTools.GetFileTypeImage((spFileType)(Pc.FileType));
                }
            }
        }
    }
}
