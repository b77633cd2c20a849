/*
 * Adds an education tab and an education reports tab to the ribbon through the RibbonTools
 * helpers, unless the program is the mini version. LoadSpTools is the public entry point and only
 * calls the private AddEducation. AddEducation creates a tab, then passes it by reference to
 * AddRibbonGroup. It then passes the returned group by reference to each AddRibbonButton call. The
 * tab and group variables are reused, so each button goes into the group created most recently
 * before it. Every button here is added with CommandType.OpenCard.
 */
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using XtraControls = Dalratra.Controls.XtraControls;

namespace Dalratra.Classes
{
    /// <summary>
    /// Has no fields of its own; the only flag it reads is Statics.IsMiniVersion.
    /// </summary>
    public static class SpClass
    {
        private static void AddEducation()
        {
            // In the mini version the method returns before anything is created, so no tab, group
            // or button from this method appears.
            if (Statics.IsMiniVersion) return;

            var tab = XtraControls.XtrRibbon.RibbonTools.AddRibbonTab(Msg.Education, Msg.Education, 7);
            // The group has to come after the tab because AddRibbonGroup takes that tab by ref,
            // and every button call below takes this group by ref in the same way.
            var cmd = XtraControls.XtrRibbon.RibbonTools.AddRibbonGroup(Msg.Cmd, Msg.Cmd, ref tab);

            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.LessonAttendance, Msg.Lesson,
                Msg.ClassTable, CommandType.OpenCard, SpResource.BtMethods);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.TreeRoot, "", Msg.TreeRootKey,
                CommandType.OpenCard, ProgramIcons.TreeGuide);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.Arena, Msg.Arena1,
                Msg.ArenaKey, CommandType.OpenCard, SpResource.BtArenas);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.Students, Msg.Student,
                Msg.StudentKey, CommandType.OpenCard, SpResource.BtStudent);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.Teachers, Msg.Teacher,
                Msg.TeacherKey, CommandType.OpenCard, SpResource.BtTeachers);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.ClassInformation, Msg.InfoKey,
                Msg.InfoKey, CommandType.OpenCard, SpResource.BtCourses);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.JoinaCourse, Msg.ExistKey,
                Msg.JoinaCourseKey, CommandType.OpenCard, SpResource.BtJoinaCourse);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.AddAgent, Msg.AddAgentKey,
                Msg.AddAgentDescription, CommandType.OpenCard, SpResource.AddAgent);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.DelieveryDocs, Msg.DelieveryKey,
                Msg.DelieveryDescription, CommandType.OpenCard, ProgramIcons.ServiceReadyForDeliver);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.ReciveDocs, Msg.ReceiveKey,
                Msg.ReceiveDescription, CommandType.OpenCard, ProgramIcons.ServiceReceivers);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.ImpoundmentSession, Msg.ImpoundmentSessionKey,
                Msg.ImpoundmentSessionDescription, CommandType.OpenCard, SpResource.BtImpoundmentSession);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.ReportAgentStatment, Msg.ReportAgentKey,
                Msg.ReportAgentDescrription, CommandType.OpenCard, ProgramIcons.ReportAgentStatement);
            // Reuses the BtArenas icon of the Arena button above, but with its own key and
            // description text.
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.ArenaLoans,
                Msg.ArenaLoansKey,
                "הדרכה לשימוש בזירות שאול במג\"ב;", CommandType.OpenCard, SpResource.BtArenas);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.ServiceMaintenanceSittings,
                Msg.ServiceMaintenanceSittingsKey, Msg.ServiceMaintenanceSittingsDescription, CommandType.OpenCard,
                ProgramIcons.ServiceMaintenanceSittings);

            // Reassigning tab and cmd sends all following buttons to the reports tab, while the
            // buttons added above stay in the first tab's group.
            tab = XtraControls.XtrRibbon.RibbonTools.AddRibbonTab(Msg.EducationReports, Msg.EducationReports, 8);
            cmd = XtraControls.XtrRibbon.RibbonTools.AddRibbonGroup(Msg.Cmd, Msg.Cmd, ref tab);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.TypeMethodsReport, Msg.TypeMethodsReport1,
                Msg.TypeMethodsReport, CommandType.OpenCard, SpResource.BtMediaManners);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.TypeMthodsReportShort, Msg.TypeMthodsReportShort1,
                Msg.TypeMthodsReportShort, CommandType.OpenCard, SpResource.BtMediaTypes);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.CallsTopicsReport1, Msg.CallTopicReport,
                Msg.CallsTopicsReport1, CommandType.OpenCard, SpResource.BtCallsTopics);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.CallLog, Msg.CallLog1,
                Msg.CallLog, CommandType.OpenCard, SpResource.BtCallingLog);
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.StudentsInterests, Msg.StudentsInterests1,
                Msg.StudentsInterestsKey, CommandType.OpenCard, SpResource.BtStudentsInterests);
            // Shares the BtStudentsInterests icon with the previous button; only the texts and the
            // key differ.
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref cmd, Msg.StudentsDemands, Msg.StudentsDemands1,
                Msg.StudentsDemandsKey, CommandType.OpenCard, SpResource.BtStudentsInterests);

            // A separate variable keeps cmd pointing at the command group, although no more
            // buttons are added to it after this point.
            var sCmd = XtraControls.XtrRibbon.RibbonTools.AddRibbonGroup(Msg.Service, Msg.Options, ref tab);
            // Uses the same BtCallingLog icon and Msg.CallLog caption as the command-group button,
            // but passes CallsLogKey and CallsLogDescription instead.
            XtraControls.XtrRibbon.RibbonTools.AddRibbonButton(ref sCmd, Msg.CallLog, Msg.CallsLogKey,
                Msg.CallsLogDescription, CommandType.OpenCard, SpResource.BtCallingLog);
        }

        /// <summary>
        /// Does nothing but forward to AddEducation, so the mini-version check there decides
        /// whether this call adds anything.
        /// </summary>
        public static void LoadSpTools()
        {
            AddEducation();
        }
    }
}
