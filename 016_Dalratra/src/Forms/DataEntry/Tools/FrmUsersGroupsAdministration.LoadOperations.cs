/*
 * Builds the option tree in TvOptn. LoadOperations adds ten top-level nodes, each followed by its
 * children, and then hooks the form's BeforeDataDelete event. Every node comes from an AddNode
 * call that passes a key, a display label and a node-kind string, and child nodes also pass a
 * parent key. Labels come from Translator.Term or ProgramLanguage.Term. Every key, label id and
 * kind is fetched through EncryptedStrings.Get by numeric id, so no tree text is written literally
 * in this file.
 */
using EvteRio.Windows.iGridLib;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Microsoft.Win32;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmUsersGroupsAdministration : FormDataEntryXtra
    {
        /// <summary>
        /// Adds sixty-eight nodes in a fixed order. Each top-level node (third argument
        /// Get(1163200), no fourth argument) is added before its children (third argument
        /// Get(1163210), fourth argument that top-level node's key). In this method, that key
        /// string is the only link between a child and its group. When inserting an entry, keep it
        /// after its group's top-level call and pass the same Get id the group uses as its key.
        /// </summary>
        private void LoadOperations()
        {
            // The key and the label use different ids here, so the shown text need not match the
            // key. The three calls after this one name this node's key as their parent.
            this.TvOptn.AddNode(EncryptedStrings.Get(1173304), Translator.Term(EncryptedStrings.Get(43086)), EncryptedStrings.Get(1163200));
            this.TvOptn.AddNode(EncryptedStrings.Get(42996), Translator.Term(EncryptedStrings.Get(343130)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(1173304));
            this.TvOptn.AddNode(EncryptedStrings.Get(104658), Translator.Term(EncryptedStrings.Get(1173324)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(1173304));
            this.TvOptn.AddNode(EncryptedStrings.Get(44006), Translator.Term(EncryptedStrings.Get(1173348)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(1173304));
            // The key and the label use the same id here, so the label is the translation of the
            // key string itself. The next two calls are the children of this group.
            this.TvOptn.AddNode(EncryptedStrings.Get(35404), Translator.Term(EncryptedStrings.Get(35404)), EncryptedStrings.Get(1163200));
            this.TvOptn.AddNode(EncryptedStrings.Get(35570), Translator.Term(EncryptedStrings.Get(35630)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(35404));
            this.TvOptn.AddNode(EncryptedStrings.Get(35804), Translator.Term(EncryptedStrings.Get(35868)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(35404));
            // The largest group: the twelve calls that follow all pass this node's key as their
            // fourth argument, and they take their labels from Translator.Term like the node
            // itself.
            this.TvOptn.AddNode(EncryptedStrings.Get(129732), Translator.Term(EncryptedStrings.Get(129732)), EncryptedStrings.Get(1163200));
            this.TvOptn.AddNode(EncryptedStrings.Get(33744), Translator.Term(EncryptedStrings.Get(33794)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(129732));
            this.TvOptn.AddNode(EncryptedStrings.Get(33960), Translator.Term(EncryptedStrings.Get(34000)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(129732));
            this.TvOptn.AddNode(EncryptedStrings.Get(1173480), Translator.Term(EncryptedStrings.Get(1173514)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(129732));
            this.TvOptn.AddNode(EncryptedStrings.Get(404644), Translator.Term(EncryptedStrings.Get(1173560)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(129732));
            this.TvOptn.AddNode(EncryptedStrings.Get(85664), Translator.Term(EncryptedStrings.Get(85728)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(129732));
            this.TvOptn.AddNode(EncryptedStrings.Get(83974), Translator.Term(EncryptedStrings.Get(84036)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(129732));
            this.TvOptn.AddNode(EncryptedStrings.Get(37024), Translator.Term(EncryptedStrings.Get(37064)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(129732));
            this.TvOptn.AddNode(EncryptedStrings.Get(37236), Translator.Term(EncryptedStrings.Get(37276)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(129732));
            this.TvOptn.AddNode(EncryptedStrings.Get(37396), Translator.Term(EncryptedStrings.Get(37458)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(129732));
            this.TvOptn.AddNode(EncryptedStrings.Get(37884), Translator.Term(EncryptedStrings.Get(37884)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(129732));
            this.TvOptn.AddNode(EncryptedStrings.Get(1020012), Translator.Term(EncryptedStrings.Get(1020080)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(129732));
            this.TvOptn.AddNode(EncryptedStrings.Get(83974), Translator.Term(EncryptedStrings.Get(84036)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(129732));
            // Ten children follow, each with its own key id and label id. One of their key ids,
            // Get(79338), is also used for a child of a later group, so keys are not unique across
            // the whole tree, only the parent key tells them apart.
            this.TvOptn.AddNode(EncryptedStrings.Get(46016), Translator.Term(EncryptedStrings.Get(1173896)), EncryptedStrings.Get(1163200));
            this.TvOptn.AddNode(EncryptedStrings.Get(46172), Translator.Term(EncryptedStrings.Get(46292)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(46016));
            this.TvOptn.AddNode(EncryptedStrings.Get(46470), Translator.Term(EncryptedStrings.Get(46584)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(46016));
            this.TvOptn.AddNode(EncryptedStrings.Get(46756), Translator.Term(EncryptedStrings.Get(46872)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(46016));
            this.TvOptn.AddNode(EncryptedStrings.Get(47040), Translator.Term(EncryptedStrings.Get(47166)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(46016));
            this.TvOptn.AddNode(EncryptedStrings.Get(47346), Translator.Term(EncryptedStrings.Get(47466)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(46016));
            this.TvOptn.AddNode(EncryptedStrings.Get(47638), Translator.Term(EncryptedStrings.Get(47756)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(46016));
            this.TvOptn.AddNode(EncryptedStrings.Get(69462), Translator.Term(EncryptedStrings.Get(69582)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(46016));
            this.TvOptn.AddNode(EncryptedStrings.Get(47926), Translator.Term(EncryptedStrings.Get(48042)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(46016));
            this.TvOptn.AddNode(EncryptedStrings.Get(79338), Translator.Term(EncryptedStrings.Get(79392)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(46016));
            this.TvOptn.AddNode(EncryptedStrings.Get(63454), Translator.Term(EncryptedStrings.Get(63582)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(46016));
            // This group and its six children take their labels from
            // Dalratra.Classes.ProgramLanguage.Term rather than Translator.Term. An entry added
            // here matches its siblings' label source only if it calls the same lookup.
            this.TvOptn.AddNode(EncryptedStrings.Get(48182), Dalratra.Classes.ProgramLanguage.Term(EncryptedStrings.Get(48182)), EncryptedStrings.Get(1163200));
            this.TvOptn.AddNode(EncryptedStrings.Get(1173924), Dalratra.Classes.ProgramLanguage.Term(EncryptedStrings.Get(1173988)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(48182));
            this.TvOptn.AddNode(EncryptedStrings.Get(1211732), Dalratra.Classes.ProgramLanguage.Term(EncryptedStrings.Get(1211786)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(48182));
            this.TvOptn.AddNode(EncryptedStrings.Get(83718), Dalratra.Classes.ProgramLanguage.Term(EncryptedStrings.Get(83794)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(48182));
            this.TvOptn.AddNode(EncryptedStrings.Get(83974), Dalratra.Classes.ProgramLanguage.Term(EncryptedStrings.Get(84036)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(48182));
            this.TvOptn.AddNode(EncryptedStrings.Get(84208), Dalratra.Classes.ProgramLanguage.Term(EncryptedStrings.Get(84296)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(48182));
            this.TvOptn.AddNode(EncryptedStrings.Get(1211846), Dalratra.Classes.ProgramLanguage.Term(EncryptedStrings.Get(1211910)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(48182));
            // The six calls after this one are children of this group. Their keys and labels all
            // use distinct ids.
            this.TvOptn.AddNode(EncryptedStrings.Get(49390), Translator.Term(EncryptedStrings.Get(49390)), EncryptedStrings.Get(1163200));
            this.TvOptn.AddNode(EncryptedStrings.Get(1174070), Translator.Term(EncryptedStrings.Get(1174112)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(49390));
            this.TvOptn.AddNode(EncryptedStrings.Get(1174162), Translator.Term(EncryptedStrings.Get(1174210)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(49390));
            this.TvOptn.AddNode(EncryptedStrings.Get(83230), Translator.Term(EncryptedStrings.Get(83294)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(49390));
            this.TvOptn.AddNode(EncryptedStrings.Get(83474), Translator.Term(EncryptedStrings.Get(83530)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(49390));
            this.TvOptn.AddNode(EncryptedStrings.Get(1211980), Translator.Term(EncryptedStrings.Get(1212020)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(49390));
            this.TvOptn.AddNode(EncryptedStrings.Get(1212064), Translator.Term(EncryptedStrings.Get(1212104)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(49390));
            // Three children follow. Their label ids come from different ranges than their key
            // ids, so a label cannot be found from its key id alone.
            this.TvOptn.AddNode(EncryptedStrings.Get(86740), Translator.Term(EncryptedStrings.Get(86792)), EncryptedStrings.Get(1163200));
            this.TvOptn.AddNode(EncryptedStrings.Get(254022), Translator.Term(EncryptedStrings.Get(399316)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(86740));
            this.TvOptn.AddNode(EncryptedStrings.Get(254056), Translator.Term(EncryptedStrings.Get(120272)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(86740));
            this.TvOptn.AddNode(EncryptedStrings.Get(254092), Translator.Term(EncryptedStrings.Get(107032)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(86740));
            // The key id of this group, Get(184766), is also the label id of a child in the next
            // group, so both nodes show the same translated text.
            this.TvOptn.AddNode(EncryptedStrings.Get(184766), Translator.Term(EncryptedStrings.Get(184766)), EncryptedStrings.Get(1163200));
            this.TvOptn.AddNode(EncryptedStrings.Get(32144), Translator.Term(EncryptedStrings.Get(59632)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(184766));
            this.TvOptn.AddNode(EncryptedStrings.Get(79338), Translator.Term(EncryptedStrings.Get(79392)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(184766));
            // The eight calls that follow belong to this group. Among them, Get(184604) has its
            // label taken from Get(184766), the key of the previous top-level node.
            this.TvOptn.AddNode(EncryptedStrings.Get(32118), Translator.Term(EncryptedStrings.Get(34848)), EncryptedStrings.Get(1163200));
            this.TvOptn.AddNode(EncryptedStrings.Get(185224), Translator.Term(EncryptedStrings.Get(185306)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(32118));
            this.TvOptn.AddNode(EncryptedStrings.Get(184604), Translator.Term(EncryptedStrings.Get(184766)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(32118));
            this.TvOptn.AddNode(EncryptedStrings.Get(189428), Translator.Term(EncryptedStrings.Get(189510)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(32118));
            this.TvOptn.AddNode(EncryptedStrings.Get(194440), Translator.Term(EncryptedStrings.Get(194522)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(32118));
            this.TvOptn.AddNode(EncryptedStrings.Get(195784), Translator.Term(EncryptedStrings.Get(195862)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(32118));
            this.TvOptn.AddNode(EncryptedStrings.Get(197656), Translator.Term(EncryptedStrings.Get(197750)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(32118));
            this.TvOptn.AddNode(EncryptedStrings.Get(65322), Translator.Term(EncryptedStrings.Get(63192)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(32118));
            this.TvOptn.AddNode(EncryptedStrings.Get(69918), Translator.Term(EncryptedStrings.Get(68436)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(32118));
            // Last group: AddNode returns an object with a ForeColor property, and setting it at
            // once to Color.DarkRed colors this top-level node and each of its six children dark
            // red. No other node has ForeColor set in this method.
            this.TvOptn.AddNode(EncryptedStrings.Get(1212148), Translator.Term(EncryptedStrings.Get(1212148)), EncryptedStrings.Get(1163200)).ForeColor = Color.DarkRed;
            this.TvOptn.AddNode(EncryptedStrings.Get(1173622), Translator.Term(EncryptedStrings.Get(1173666)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(1212148)).ForeColor = Color.DarkRed;
            this.TvOptn.AddNode(EncryptedStrings.Get(1054746), Translator.Term(EncryptedStrings.Get(1173714)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(1212148)).ForeColor = Color.DarkRed;
            this.TvOptn.AddNode(EncryptedStrings.Get(1173758), Translator.Term(EncryptedStrings.Get(1173792)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(1212148)).ForeColor = Color.DarkRed;
            this.TvOptn.AddNode(EncryptedStrings.Get(1212176), Translator.Term(EncryptedStrings.Get(1212210)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(1212148)).ForeColor = Color.DarkRed;
            this.TvOptn.AddNode(EncryptedStrings.Get(1173362), Translator.Term(EncryptedStrings.Get(1173418)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(1212148)).ForeColor = Color.DarkRed;
            this.TvOptn.AddNode(EncryptedStrings.Get(7872), Translator.Term(EncryptedStrings.Get(1212248)), EncryptedStrings.Get(1163210), EncryptedStrings.Get(1212148)).ForeColor = Color.DarkRed;
            // Subscribes the delete check after the tree is filled. Because += adds another
            // delegate on each run, calling LoadOperations a second time would make
            // UsersGroupsAdministration_BeforeDataDelete run twice per delete.
            this.BeforeDataDelete += new CancelEventHandler(this.UsersGroupsAdministration_BeforeDataDelete);
        }
    }
}
