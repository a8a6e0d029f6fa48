/*
 * Declares the state of a Windows Forms form that also implements Itest: a large body of text
 * boxes, labels and PowerPacks line shapes, a DataGridView with total boxes, OK and Cancel buttons
 * and a row context menu, and the ADO.NET objects and flags the form keeps between calls. Most
 * value boxes come in sets that share one stem and differ only by the suffixes _r, _a and _diff,
 * so code handling one row of figures has to address every box of the set by its exact name. Every
 * field here is only declared, so reference-typed ones stay null until assigned and any member
 * that touches a control must run after the controls exist. The SQL command, reader, adapter and
 * data set are fields, so every method of the form shares the same instances instead of creating
 * its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    public partial class frmSch3New13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Private, unlike almost every other control field here, so only members of this class can
        /// reach it; code elsewhere that needs a caption must go through a public label instead.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Private panel field, distinct from the field named Panel further down; C# names are
        /// case-sensitive, so panel1 and Panel are two separate members and a rename must keep them
        /// apart.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Public group box; being a field rather than a property, any holder of a form reference
        /// can replace it, not only change its contents, and nothing here guards against that.
        /// </summary>
        public System.Windows.Forms.GroupBox fraMain;
        /// <summary>
        /// A stem with no suffix, declared next to the _r, _a and _diff boxes of the same stem, so
        /// this row carries a fourth box; code looping over suffixes alone would skip it.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_9ag2;
        public System.Windows.Forms.TextBox sch3_9ag2_r;
        public System.Windows.Forms.TextBox sch3_9ag2_a;
        public System.Windows.Forms.TextBox sch3_9ag2_diff;
        /// <summary>
        /// The sch3_9ag1 set is complete with all three suffixes, while its neighbour stem sch3_9ag
        /// also has three; the two are separate sets, so matching by prefix must use the full stem
        /// to avoid mixing them.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_9ag1_a;
        public System.Windows.Forms.TextBox sch3_9ag1_r;
        public System.Windows.Forms.TextBox sch3_9ag1_diff;
        /// <summary>
        /// Another bare stem with its own _a, _r and _diff boxes declared below it; like sch3_9ag2
        /// and sch3_6n_4, the row has four boxes, not three.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_1r_4;
        /// <summary>
        /// Bare box of the sch3_6n_4 stem; its suffixed siblings follow directly, and the lower
        /// sets sch3_6n_1, sch3_6n_2 and sch3_6n_3 have no bare box, so the numbered rows are not
        /// uniform.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_6n_4;
        public System.Windows.Forms.TextBox sch3_6n_4_r;
        public System.Windows.Forms.TextBox sch3_6n_4_a;
        public System.Windows.Forms.TextBox sch3_6n_4_diff;
        /// <summary>
        /// Fields appear in no stem or suffix order, so the declaration order cannot be used to
        /// infer which boxes belong together; the stem in the name is the only link.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_4c_a;
        public System.Windows.Forms.TextBox sch3_3e_r;
        public System.Windows.Forms.TextBox sch3_6n_3_diff;
        public System.Windows.Forms.TextBox sch3_6n_3_a;
        public System.Windows.Forms.TextBox sch3_6n_3_r;
        public System.Windows.Forms.TextBox sch3_6n_2_r;
        public System.Windows.Forms.TextBox sch3_6n_2_diff;
        public System.Windows.Forms.TextBox sch3_6n_2_a;
        /// <summary>
        /// The sch3_1r stem is split into numbered rows _1 to _4, each with its own suffixed boxes;
        /// a change to one numbered row does not touch the others.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_1r_4_a;
        public System.Windows.Forms.TextBox sch3_1r_4_r;
        public System.Windows.Forms.TextBox sch3_1r_3_diff;
        public System.Windows.Forms.TextBox sch3_1r_3_a;
        public System.Windows.Forms.TextBox sch3_1r_3_r;
        public System.Windows.Forms.TextBox sch3_1r_2_diff;
        public System.Windows.Forms.TextBox sch3_1r_2_a;
        public System.Windows.Forms.TextBox sch3_1r_2_r;
        public System.Windows.Forms.TextBox sch3_1r_4_diff;
        /// <summary>
        /// The run of _diff boxes for the sch3_1 rows starts here; each pairs with an _a and an _r
        /// box of the same stem declared elsewhere in the list, except where a stem lacks one.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_1l_diff;
        public System.Windows.Forms.TextBox sch3_1h_diff;
        public System.Windows.Forms.TextBox sch3_1g_a;
        public System.Windows.Forms.TextBox sch3_1i_diff;
        public System.Windows.Forms.TextBox sch3_1k_diff;
        public System.Windows.Forms.TextBox sch3_1b_diff;
        public System.Windows.Forms.TextBox sch3_1c_diff;
        public System.Windows.Forms.TextBox sch3_1e_diff;
        /// <summary>
        /// A second diff box for sch3_1e with a trailing 1, alongside the ordinary sch3_1e_diff;
        /// the row therefore holds four boxes, and code that clears or fills diff boxes by suffix
        /// must include this name too.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_1e_diff1;
        public System.Windows.Forms.TextBox sch3_1f_diff;
        public System.Windows.Forms.TextBox sch3_1j_diff;
        public System.Windows.Forms.TextBox sch3_1a_diff;
        /// <summary>
        /// The sch3_9b and sch3_9c sets start here in mixed order; the sch3_9ba, sch3_9bb to
        /// sch3_9bh and sch3_9ca to sch3_9cd stems each have their own boxes.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_9bc_a;
        public System.Windows.Forms.TextBox sch3_9bc_r;
        public System.Windows.Forms.TextBox sch3_9bh_a;
        public System.Windows.Forms.TextBox sch3_9bb_r;
        public System.Windows.Forms.TextBox sch3_9bd_a;
        public System.Windows.Forms.TextBox sch3_9bd_diff;
        public System.Windows.Forms.TextBox sch3_9bb_a;
        public System.Windows.Forms.TextBox sch3_9bd_r;
        public System.Windows.Forms.TextBox sch3_9bc_diff;
        public System.Windows.Forms.TextBox sch3_9bb_diff;
        public System.Windows.Forms.TextBox sch3_9bf_r;
        public System.Windows.Forms.TextBox sch3_9bf_diff;
        public System.Windows.Forms.TextBox sch3_9bf_a;
        public System.Windows.Forms.TextBox sch3_9be_r;
        public System.Windows.Forms.TextBox sch3_9bh_diff;
        public System.Windows.Forms.TextBox sch3_9ca_a;
        public System.Windows.Forms.TextBox sch3_9cd_r;
        public System.Windows.Forms.TextBox sch3_9ca_r;
        public System.Windows.Forms.TextBox sch3_9cb_a;
        public System.Windows.Forms.TextBox sch3_9be_diff;
        public System.Windows.Forms.TextBox sch3_9cc_r;
        public System.Windows.Forms.TextBox sch3_9cb_diff;
        public System.Windows.Forms.TextBox sch3_9be_a;
        public System.Windows.Forms.TextBox sch3_9cd_a;
        public System.Windows.Forms.TextBox sch3_9cc_a;
        public System.Windows.Forms.TextBox sch3_9cb_r;
        public System.Windows.Forms.TextBox sch3_9cd_diff;
        public System.Windows.Forms.TextBox sch3_9ca_diff;
        public System.Windows.Forms.TextBox sch3_9cc_diff;
        /// <summary>
        /// Like sch3_1e, sch3_9ba carries an extra box named _diff1 next to its plain _diff box, so
        /// its row holds four boxes.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_9ba_diff1;
        public System.Windows.Forms.TextBox sch3_9ba_a;
        /// <summary>
        /// sch3_9ag has _diff, _r and _a boxes spread over several lines here; its _a box is
        /// declared further down, after cmd_33.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_9ag_diff;
        /// <summary>
        /// sch3_9ah has only _a and _r boxes in this list; no _diff box is declared for it, so a
        /// loop that assumes all three suffixes exist for each stem would find a null or missing
        /// field here.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_9ah_a;
        public System.Windows.Forms.TextBox sch3_9ag_r;
        public System.Windows.Forms.TextBox sch3_6c_diff;
        public System.Windows.Forms.TextBox sch3_6d_diff;
        public System.Windows.Forms.TextBox sch3_6e_diff;
        public System.Windows.Forms.TextBox sch3_6c_a;
        public System.Windows.Forms.TextBox sch3_6d_a;
        public System.Windows.Forms.TextBox sch3_6e_a;
        public System.Windows.Forms.TextBox sch3_6c_r;
        public System.Windows.Forms.TextBox sch3_6d_r;
        public System.Windows.Forms.TextBox sch3_6e_r;
        /// <summary>
        /// Public button; any code holding the form can add handlers to it or invoke PerformClick,
        /// since the field exposes the control directly.
        /// </summary>
        public System.Windows.Forms.Button cmd_33;
        /// <summary>
        /// Plain diff box of sch3_9ba; kept distinct from sch3_9ba_diff1 declared earlier, and the
        /// two must not be swapped when reading or writing.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_9ba_diff;
        public System.Windows.Forms.TextBox sch3_9ba_r;
        public System.Windows.Forms.TextBox sch3_9ag_a;
        public System.Windows.Forms.TextBox sch3_9ah_r;
        public System.Windows.Forms.TextBox sch3_9af_diff;
        public System.Windows.Forms.TextBox sch3_9bh_r;
        /// <summary>
        /// Second public button with a numbered name; it and cmd_33 are separate controls, and
        /// nothing in the names ties either to a specific row.
        /// </summary>
        public System.Windows.Forms.Button cmd_32;
        /// <summary>
        /// The sch3_1n to sch3_1s stems and the first sch3_1r row start here, each with _diff, _a
        /// and _r boxes declared in separate runs rather than together.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_1n_diff;
        public System.Windows.Forms.TextBox sch3_1n_a;
        public System.Windows.Forms.TextBox sch3_1n_r;
        public System.Windows.Forms.TextBox sch3_1o_diff;
        public System.Windows.Forms.TextBox sch3_1p_diff;
        public System.Windows.Forms.TextBox sch3_1q_diff;
        public System.Windows.Forms.TextBox sch3_1s_diff;
        public System.Windows.Forms.TextBox sch3_1r_1_diff;
        public System.Windows.Forms.TextBox sch3_1o_a;
        public System.Windows.Forms.TextBox sch3_1p_a;
        public System.Windows.Forms.TextBox sch3_1q_a;
        public System.Windows.Forms.TextBox sch3_1s_a;
        public System.Windows.Forms.TextBox sch3_1r_1_a;
        public System.Windows.Forms.TextBox sch3_1r_1_r;
        public System.Windows.Forms.TextBox sch3_1s_r;
        public System.Windows.Forms.TextBox sch3_1q_r;
        public System.Windows.Forms.TextBox sch3_1p_r;
        public System.Windows.Forms.TextBox sch3_1o_r;
        /// <summary>
        /// sch3_1a has _r, _a and a _diff box declared above; the sch3_1 stems run from a to s,
        /// with some stems declared out of alphabetical order.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_1a_r;
        public System.Windows.Forms.TextBox sch3_1a_a;
        public System.Windows.Forms.TextBox sch3_1m_diff;
        public System.Windows.Forms.TextBox sch3_1j_a;
        public System.Windows.Forms.TextBox sch3_1f_a;
        public System.Windows.Forms.TextBox sch3_1e_a;
        /// <summary>
        /// sch3_1d has _a and _r boxes but no sch3_1d_diff field is declared, unlike its neighbours
        /// sch3_1c and sch3_1e; code treating the sch3_1 rows uniformly must allow for this.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_1d_a;
        public System.Windows.Forms.TextBox sch3_1c_a;
        public System.Windows.Forms.TextBox sch3_1b_a;
        public System.Windows.Forms.TextBox sch3_1k_a;
        public System.Windows.Forms.TextBox sch3_1i_a;
        public System.Windows.Forms.TextBox sch3_1g_diff;
        public System.Windows.Forms.TextBox sch3_1h_a;
        public System.Windows.Forms.TextBox sch3_1m_a;
        public System.Windows.Forms.TextBox sch3_1l_a;
        public System.Windows.Forms.TextBox sch3_1j_r;
        public System.Windows.Forms.TextBox sch3_1f_r;
        public System.Windows.Forms.TextBox sch3_1e_r;
        public System.Windows.Forms.TextBox sch3_1d_r;
        public System.Windows.Forms.TextBox sch3_1c_r;
        public System.Windows.Forms.TextBox sch3_1b_r;
        public System.Windows.Forms.TextBox sch3_1k_r;
        public System.Windows.Forms.TextBox sch3_1i_r;
        public System.Windows.Forms.TextBox sch3_1g_r;
        public System.Windows.Forms.TextBox sch3_1h_r;
        public System.Windows.Forms.TextBox sch3_1l_r;
        public System.Windows.Forms.TextBox sch3_1m_r;
        /// <summary>
        /// The sch3_9aa to sch3_9af stems begin here; each of these has _a, _r and _diff boxes,
        /// declared in mixed order over the following lines.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_9ac_diff;
        public System.Windows.Forms.TextBox sch3_9ad_diff;
        public System.Windows.Forms.TextBox sch3_9ab_diff;
        public System.Windows.Forms.TextBox sch3_9ad_r;
        public System.Windows.Forms.TextBox sch3_9ab_r;
        public System.Windows.Forms.TextBox sch3_9aa_diff;
        public System.Windows.Forms.TextBox sch3_9ac_a;
        public System.Windows.Forms.TextBox sch3_9ab_a;
        public System.Windows.Forms.TextBox sch3_9ad_a;
        public System.Windows.Forms.TextBox sch3_9aa_r;
        public System.Windows.Forms.TextBox sch3_9af_a;
        public System.Windows.Forms.TextBox sch3_9aa_a;
        public System.Windows.Forms.TextBox sch3_9ac_r;
        /// <summary>
        /// sch3_8dt has all three suffixes, as do sch3_8at, sch3_8b1t, sch3_8b2t and sch3_8ct;
        /// every sch3_8 stem ending in t has a _diff box.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_8dt_diff;
        /// <summary>
        /// The sch3_8 stems ending in p, namely sch3_8ap, sch3_8b1p, sch3_8b2p, sch3_8cp and
        /// sch3_8dp, each have only _a and _r boxes; none has a _diff box in this list.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_8dp_a;
        public System.Windows.Forms.TextBox sch3_9ae_a;
        public System.Windows.Forms.TextBox sch3_9af_r;
        public System.Windows.Forms.TextBox sch3_8dt_a;
        public System.Windows.Forms.TextBox sch3_9ae_r;
        public System.Windows.Forms.TextBox sch3_9ae_diff;
        public System.Windows.Forms.TextBox sch3_8dt_r;
        /// <summary>
        /// The sch3_8b1 and sch3_8b2 stems each split into a p and a t variant, so four sets share
        /// the sch3_8b prefix and must be told apart by the final letter before the suffix.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_8b2t_a;
        public System.Windows.Forms.TextBox sch3_8b1t_diff;
        public System.Windows.Forms.TextBox sch3_8cp_a;
        public System.Windows.Forms.TextBox sch3_8dp_r;
        public System.Windows.Forms.TextBox sch3_8b2t_diff;
        public System.Windows.Forms.TextBox sch3_8b2t_r;
        public System.Windows.Forms.TextBox sch3_8ct_a;
        public System.Windows.Forms.TextBox sch3_8ct_diff;
        public System.Windows.Forms.TextBox sch3_8b2p_a;
        public System.Windows.Forms.TextBox sch3_8b2p_r;
        public System.Windows.Forms.TextBox sch3_8cp_r;
        public System.Windows.Forms.TextBox sch3_8ct_r;
        public System.Windows.Forms.TextBox sch3_8b1p_a;
        public System.Windows.Forms.TextBox sch3_8b1t_a;
        public System.Windows.Forms.TextBox sch3_8at_a;
        /// <summary>
        /// The sch3_6 stems continue here with sch3_6l, sch3_6m, sch3_6n_1 and sch3_6o; sch3_6n is
        /// only ever used with a numbered row, from _1 to _4.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_6m_a;
        public System.Windows.Forms.TextBox sch3_6l_a;
        public System.Windows.Forms.TextBox sch3_6n_1_a;
        public System.Windows.Forms.TextBox sch3_6o_a;
        public System.Windows.Forms.TextBox sch3_8b1p_r;
        public System.Windows.Forms.TextBox sch3_8b1t_r;
        public System.Windows.Forms.TextBox sch3_8at_diff;
        public System.Windows.Forms.TextBox sch3_6m_diff;
        public System.Windows.Forms.TextBox sch3_6l_diff;
        public System.Windows.Forms.TextBox sch3_6n_1_diff;
        public System.Windows.Forms.TextBox sch3_6o_diff;
        public System.Windows.Forms.TextBox sch3_8ap_a;
        public System.Windows.Forms.TextBox sch3_8at_r;
        public System.Windows.Forms.TextBox sch3_8ap_r;
        public System.Windows.Forms.TextBox sch3_6m_r;
        public System.Windows.Forms.TextBox sch3_6l_r;
        public System.Windows.Forms.TextBox sch3_6n_1_r;
        public System.Windows.Forms.TextBox sch3_6o_r;
        /// <summary>
        /// A long run of _a boxes for sch3_2f, sch3_3a to sch3_3e, sch3_4a to sch3_4c, sch3_5a and
        /// sch3_6a to sch3_6k starts here; the matching _diff and _r runs follow in the same order
        /// family but not the same exact order.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_6i_a;
        public System.Windows.Forms.TextBox sch3_6h_a;
        public System.Windows.Forms.TextBox sch3_6g_a;
        public System.Windows.Forms.TextBox sch3_6j_a;
        public System.Windows.Forms.TextBox sch3_6k_a;
        public System.Windows.Forms.TextBox sch3_6a_a;
        public System.Windows.Forms.TextBox sch3_5a_a;
        public System.Windows.Forms.TextBox sch3_4b_a;
        public System.Windows.Forms.TextBox sch3_6b_a;
        public System.Windows.Forms.TextBox sch3_6f_a;
        public System.Windows.Forms.TextBox sch3_4a_a;
        public System.Windows.Forms.TextBox sch3_3e_a;
        public System.Windows.Forms.TextBox sch3_3d_a;
        public System.Windows.Forms.TextBox sch3_3a_a;
        public System.Windows.Forms.TextBox sch3_2f_a;
        public System.Windows.Forms.TextBox sch3_3b_a;
        public System.Windows.Forms.TextBox sch3_3c_a;
        /// <summary>
        /// _diff boxes for the same sch3_2f to sch3_6 stems; sch3_4c_diff sits in this run while
        /// sch3_4c_a was declared much earlier, so related boxes can be far apart in the list.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_6i_diff;
        public System.Windows.Forms.TextBox sch3_6h_diff;
        public System.Windows.Forms.TextBox sch3_6g_diff;
        public System.Windows.Forms.TextBox sch3_6j_diff;
        public System.Windows.Forms.TextBox sch3_6k_diff;
        public System.Windows.Forms.TextBox sch3_6a_diff;
        public System.Windows.Forms.TextBox sch3_5a_diff;
        public System.Windows.Forms.TextBox sch3_4b_diff;
        public System.Windows.Forms.TextBox sch3_4c_diff;
        public System.Windows.Forms.TextBox sch3_6b_diff;
        public System.Windows.Forms.TextBox sch3_6f_diff;
        public System.Windows.Forms.TextBox sch3_4a_diff;
        public System.Windows.Forms.TextBox sch3_3e_diff;
        public System.Windows.Forms.TextBox sch3_3d_diff;
        public System.Windows.Forms.TextBox sch3_3a_diff;
        public System.Windows.Forms.TextBox sch3_2f_diff;
        public System.Windows.Forms.TextBox sch3_3b_diff;
        public System.Windows.Forms.TextBox sch3_3c_diff;
        /// <summary>
        /// _r boxes for the sch3_2f to sch3_6 stems; sch3_3e_r was declared earlier, outside this
        /// run, so the run is not a complete list of the _r boxes for these stems.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_6i_r;
        public System.Windows.Forms.TextBox sch3_6h_r;
        public System.Windows.Forms.TextBox sch3_6g_r;
        public System.Windows.Forms.TextBox sch3_6j_r;
        public System.Windows.Forms.TextBox sch3_6k_r;
        public System.Windows.Forms.TextBox sch3_3c_r;
        public System.Windows.Forms.TextBox sch3_3b_r;
        public System.Windows.Forms.TextBox sch3_2f_r;
        public System.Windows.Forms.TextBox sch3_3a_r;
        public System.Windows.Forms.TextBox sch3_3d_r;
        public System.Windows.Forms.TextBox sch3_4a_r;
        public System.Windows.Forms.TextBox sch3_6f_r;
        public System.Windows.Forms.TextBox sch3_6b_r;
        public System.Windows.Forms.TextBox sch3_4c_r;
        public System.Windows.Forms.TextBox sch3_4b_r;
        public System.Windows.Forms.TextBox sch3_5a_r;
        public System.Windows.Forms.TextBox sch3_6a_r;
        /// <summary>
        /// The sch3_2 stems start here: sch3_2a, sch3_2ba to sch3_2bd, sch3_2ca, sch3_2da and
        /// sch3_2ea to sch3_2ec, each with _r, _a and _diff boxes declared in no fixed order.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_2ec_r;
        public System.Windows.Forms.TextBox sch3_2ec_a;
        public System.Windows.Forms.TextBox sch3_2ec_diff;
        public System.Windows.Forms.TextBox sch3_2eb_diff;
        public System.Windows.Forms.TextBox sch3_2eb_a;
        public System.Windows.Forms.TextBox sch3_2eb_r;
        public System.Windows.Forms.TextBox sch3_2ca_r;
        public System.Windows.Forms.TextBox sch3_2ea_diff;
        public System.Windows.Forms.TextBox sch3_2ca_diff;
        public System.Windows.Forms.TextBox sch3_2da_diff;
        public System.Windows.Forms.TextBox sch3_2ea_a;
        public System.Windows.Forms.TextBox sch3_2ca_a;
        public System.Windows.Forms.TextBox sch3_2da_a;
        public System.Windows.Forms.TextBox sch3_2da_r;
        public System.Windows.Forms.TextBox sch3_2ea_r;
        public System.Windows.Forms.TextBox sch3_2bd_r;
        public System.Windows.Forms.TextBox sch3_2bc_r;
        public System.Windows.Forms.TextBox sch3_2ba_r;
        public System.Windows.Forms.TextBox sch3_2bb_r;
        public System.Windows.Forms.TextBox sch3_2bb_a;
        public System.Windows.Forms.TextBox sch3_2ba_a;
        public System.Windows.Forms.TextBox sch3_2a_a;
        public System.Windows.Forms.TextBox sch3_2bc_a;
        public System.Windows.Forms.TextBox sch3_2bd_a;
        public System.Windows.Forms.TextBox sch3_2bb_diff;
        public System.Windows.Forms.TextBox sch3_2ba_diff;
        public System.Windows.Forms.TextBox sch3_2a_diff;
        public System.Windows.Forms.TextBox sch3_2bc_diff;
        public System.Windows.Forms.TextBox sch3_2bd_diff;
        public System.Windows.Forms.TextBox sch3_2a_r;
        /// <summary>
        /// The only check box in this list; its Checked state is a bool, so unlike the text boxes
        /// it needs no parsing when read.
        /// </summary>
        public System.Windows.Forms.CheckBox _DBChk_32;
        /// <summary>
        /// These four boxes hold their values as TextBox.Text strings, so any numeric use needs
        /// parsing, and an empty box yields an empty string rather than a number.
        /// </summary>
        public System.Windows.Forms.TextBox auditid;
        public System.Windows.Forms.TextBox yearid;
        public System.Windows.Forms.TextBox part1id;
        public System.Windows.Forms.TextBox customercode;
        /// <summary>
        /// Five public labels named Label13 to Label17, declared in descending order; they are
        /// separate from the private label18, label19 and label21 to label23 declared further down.
        /// </summary>
        public System.Windows.Forms.Label Label17;
        public System.Windows.Forms.Label Label16;
        public System.Windows.Forms.Label Label15;
        public System.Windows.Forms.Label Label14;
        public System.Windows.Forms.Label Label13;
        /// <summary>
        /// Four labels _Label7_0 to _Label7_3 declared in descending order, followed by a large set
        /// of _Label7_ labels with higher, non-contiguous numbers.
        /// </summary>
        public System.Windows.Forms.Label _Label7_3;
        public System.Windows.Forms.Label _Label7_2;
        public System.Windows.Forms.Label _Label7_1;
        public System.Windows.Forms.Label _Label7_0;
        /// <summary>
        /// The _Label7_ numbers have gaps, for example 480 and 445 are absent, so no code can
        /// safely build these names from a counter without checking that each field exists.
        /// </summary>
        public System.Windows.Forms.Label _Label7_904;
        public System.Windows.Forms.Label _Label7_530;
        public System.Windows.Forms.Label _Label7_920;
        public System.Windows.Forms.Label _Label7_919;
        public System.Windows.Forms.Label _Label7_917;
        public System.Windows.Forms.Label _Label7_916;
        public System.Windows.Forms.Label _Label7_915;
        public System.Windows.Forms.Label _Label7_914;
        public System.Windows.Forms.Label _Label7_913;
        public System.Windows.Forms.Label _Label7_912;
        public System.Windows.Forms.Label _Label7_911;
        public System.Windows.Forms.Label _Label7_910;
        public System.Windows.Forms.Label _Label7_909;
        public System.Windows.Forms.Label _Label7_908;
        public System.Windows.Forms.Label _Label7_907;
        public System.Windows.Forms.Label _Label7_906;
        public System.Windows.Forms.Label _Label7_905;
        public System.Windows.Forms.Label _Label7_903;
        public System.Windows.Forms.Label _Label7_902;
        public System.Windows.Forms.Label _Label7_901;
        public System.Windows.Forms.Label _Label7_900;
        public System.Windows.Forms.Label _Label7_899;
        public System.Windows.Forms.Label _Label7_898;
        public System.Windows.Forms.Label _Label7_893;
        public System.Windows.Forms.Label _Label7_892;
        public System.Windows.Forms.Label _Label7_889;
        public System.Windows.Forms.Label _Label7_859;
        public System.Windows.Forms.Label _Label7_858;
        public System.Windows.Forms.Label _Label7_857;
        public System.Windows.Forms.Label _Label7_856;
        public System.Windows.Forms.Label _Label7_854;
        public System.Windows.Forms.Label _Label7_853;
        public System.Windows.Forms.Label _Label7_852;
        public System.Windows.Forms.Label _Label7_851;
        public System.Windows.Forms.Label _Label7_850;
        public System.Windows.Forms.Label _Label7_849;
        public System.Windows.Forms.Label _Label7_848;
        public System.Windows.Forms.Label _Label7_847;
        public System.Windows.Forms.Label _Label7_846;
        /// <summary>
        /// The _Label7_5xx labels run mostly downward from here, with 573 placed between 580 and
        /// 578, so numeric order and declaration order do not match.
        /// </summary>
        public System.Windows.Forms.Label _Label7_581;
        public System.Windows.Forms.Label _Label7_580;
        public System.Windows.Forms.Label _Label7_573;
        public System.Windows.Forms.Label _Label7_578;
        public System.Windows.Forms.Label _Label7_577;
        public System.Windows.Forms.Label _Label7_576;
        public System.Windows.Forms.Label _Label7_575;
        public System.Windows.Forms.Label _Label7_574;
        public System.Windows.Forms.Label _Label7_572;
        public System.Windows.Forms.Label _Label7_571;
        public System.Windows.Forms.Label _Label7_570;
        public System.Windows.Forms.Label _Label7_569;
        public System.Windows.Forms.Label _Label7_568;
        public System.Windows.Forms.Label _Label7_567;
        public System.Windows.Forms.Label _Label7_566;
        public System.Windows.Forms.Label _Label7_565;
        public System.Windows.Forms.Label _Label7_564;
        public System.Windows.Forms.Label _Label7_563;
        public System.Windows.Forms.Label _Label7_562;
        public System.Windows.Forms.Label _Label7_561;
        public System.Windows.Forms.Label _Label7_560;
        public System.Windows.Forms.Label _Label7_559;
        public System.Windows.Forms.Label _Label7_558;
        public System.Windows.Forms.Label _Label7_557;
        public System.Windows.Forms.Label _Label7_556;
        public System.Windows.Forms.Label _Label7_555;
        public System.Windows.Forms.Label _Label7_554;
        public System.Windows.Forms.Label _Label7_553;
        public System.Windows.Forms.Label _Label7_552;
        public System.Windows.Forms.Label _Label7_551;
        public System.Windows.Forms.Label _Label7_550;
        public System.Windows.Forms.Label _Label7_549;
        public System.Windows.Forms.Label _Label7_548;
        public System.Windows.Forms.Label _Label7_547;
        public System.Windows.Forms.Label _Label7_546;
        public System.Windows.Forms.Label _Label7_545;
        public System.Windows.Forms.Label _Label7_544;
        public System.Windows.Forms.Label _Label7_543;
        public System.Windows.Forms.Label _Label7_542;
        public System.Windows.Forms.Label _Label7_541;
        public System.Windows.Forms.Label _Label7_540;
        public System.Windows.Forms.Label _Label7_539;
        public System.Windows.Forms.Label _Label7_538;
        public System.Windows.Forms.Label _Label7_537;
        public System.Windows.Forms.Label _Label7_536;
        public System.Windows.Forms.Label _Label7_535;
        public System.Windows.Forms.Label _Label7_534;
        public System.Windows.Forms.Label _Label7_533;
        public System.Windows.Forms.Label _Label7_532;
        public System.Windows.Forms.Label _Label7_531;
        public System.Windows.Forms.Label _Label7_529;
        public System.Windows.Forms.Label _Label7_528;
        public System.Windows.Forms.Label _Label7_527;
        public System.Windows.Forms.Label _Label7_526;
        public System.Windows.Forms.Label _Label7_525;
        public System.Windows.Forms.Label _Label7_524;
        public System.Windows.Forms.Label _Label7_523;
        public System.Windows.Forms.Label _Label7_522;
        public System.Windows.Forms.Label _Label7_521;
        public System.Windows.Forms.Label _Label7_520;
        public System.Windows.Forms.Label _Label7_519;
        public System.Windows.Forms.Label _Label7_518;
        public System.Windows.Forms.Label _Label7_517;
        public System.Windows.Forms.Label _Label7_516;
        public System.Windows.Forms.Label _Label7_515;
        public System.Windows.Forms.Label _Label7_514;
        public System.Windows.Forms.Label _Label7_513;
        public System.Windows.Forms.Label _Label7_512;
        public System.Windows.Forms.Label _Label7_511;
        public System.Windows.Forms.Label _Label7_510;
        public System.Windows.Forms.Label _Label7_509;
        public System.Windows.Forms.Label _Label7_508;
        public System.Windows.Forms.Label _Label7_507;
        public System.Windows.Forms.Label _Label7_506;
        public System.Windows.Forms.Label _Label7_505;
        public System.Windows.Forms.Label _Label7_504;
        public System.Windows.Forms.Label _Label7_503;
        public System.Windows.Forms.Label _Label7_502;
        public System.Windows.Forms.Label _Label7_501;
        public System.Windows.Forms.Label _Label7_500;
        public System.Windows.Forms.Label _Label7_499;
        public System.Windows.Forms.Label _Label7_498;
        public System.Windows.Forms.Label _Label7_497;
        public System.Windows.Forms.Label _Label7_496;
        public System.Windows.Forms.Label _Label7_495;
        public System.Windows.Forms.Label _Label7_494;
        public System.Windows.Forms.Label _Label7_493;
        public System.Windows.Forms.Label _Label7_492;
        public System.Windows.Forms.Label _Label7_491;
        public System.Windows.Forms.Label _Label7_490;
        public System.Windows.Forms.Label _Label7_489;
        public System.Windows.Forms.Label _Label7_488;
        public System.Windows.Forms.Label _Label7_487;
        public System.Windows.Forms.Label _Label7_486;
        public System.Windows.Forms.Label _Label7_485;
        public System.Windows.Forms.Label _Label7_484;
        public System.Windows.Forms.Label _Label7_483;
        public System.Windows.Forms.Label _Label7_482;
        public System.Windows.Forms.Label _Label7_481;
        /// <summary>
        /// _Label7_479 directly follows _Label7_481; there is no _Label7_480 field.
        /// </summary>
        public System.Windows.Forms.Label _Label7_479;
        public System.Windows.Forms.Label _Label7_478;
        public System.Windows.Forms.Label _Label7_477;
        public System.Windows.Forms.Label _Label7_476;
        public System.Windows.Forms.Label _Label7_475;
        public System.Windows.Forms.Label _Label7_474;
        public System.Windows.Forms.Label _Label7_473;
        public System.Windows.Forms.Label _Label7_472;
        public System.Windows.Forms.Label _Label7_471;
        public System.Windows.Forms.Label _Label7_470;
        public System.Windows.Forms.Label _Label7_464;
        public System.Windows.Forms.Label _Label7_463;
        public System.Windows.Forms.Label _Label7_462;
        public System.Windows.Forms.Label _Label7_461;
        public System.Windows.Forms.Label _Label7_460;
        public System.Windows.Forms.Label _Label7_459;
        public System.Windows.Forms.Label _Label7_458;
        public System.Windows.Forms.Label _Label7_457;
        public System.Windows.Forms.Label _Label7_456;
        public System.Windows.Forms.Label _Label7_455;
        public System.Windows.Forms.Label _Label7_454;
        public System.Windows.Forms.Label _Label7_453;
        public System.Windows.Forms.Label _Label7_452;
        public System.Windows.Forms.Label _Label7_451;
        public System.Windows.Forms.Label _Label7_450;
        public System.Windows.Forms.Label _Label7_449;
        public System.Windows.Forms.Label _Label7_434;
        public System.Windows.Forms.Label _Label7_433;
        public System.Windows.Forms.Label _Label7_432;
        public System.Windows.Forms.Label _Label7_431;
        public System.Windows.Forms.Label _Label7_430;
        public System.Windows.Forms.Label _Label7_429;
        /// <summary>
        /// _Label7_446 and _Label7_444 sit after _Label7_429 and before _Label7_443, breaking the
        /// descending run; _Label7_445 does not exist.
        /// </summary>
        public System.Windows.Forms.Label _Label7_446;
        public System.Windows.Forms.Label _Label7_444;
        public System.Windows.Forms.Label _Label7_443;
        public System.Windows.Forms.Label _Label7_442;
        public System.Windows.Forms.Label _Label7_441;
        public System.Windows.Forms.Label _Label7_440;
        public System.Windows.Forms.Label _Label7_439;
        public System.Windows.Forms.Label _Label7_438;
        public System.Windows.Forms.Label _Label7_437;
        public System.Windows.Forms.Label _Label7_436;
        public System.Windows.Forms.Label _Label7_435;
        public System.Windows.Forms.Label _Label7_428;
        public System.Windows.Forms.Label _Label7_426;
        public System.Windows.Forms.Label _Label7_424;
        public System.Windows.Forms.Label _Label7_421;
        public System.Windows.Forms.Label _Label7_420;
        public System.Windows.Forms.Label _Label7_419;
        public System.Windows.Forms.Label _Label7_366;
        public System.Windows.Forms.Label _Label7_365;
        public System.Windows.Forms.Label _Label7_363;
        public System.Windows.Forms.Label _Label7_360;
        public System.Windows.Forms.Label _Label7_358;
        public System.Windows.Forms.Label _Label7_357;
        public System.Windows.Forms.Label _Label7_356;
        public System.Windows.Forms.Label _Label7_355;
        public System.Windows.Forms.Label _Label7_354;
        public System.Windows.Forms.Label _Label7_353;
        public System.Windows.Forms.Label _Label7_352;
        public System.Windows.Forms.Label _Label7_351;
        public System.Windows.Forms.Label _Label7_350;
        public System.Windows.Forms.Label _Label7_348;
        public System.Windows.Forms.Label _Label7_347;
        public System.Windows.Forms.Label _Label7_346;
        public System.Windows.Forms.Label _Label7_345;
        public System.Windows.Forms.Label _Label7_344;
        public System.Windows.Forms.Label _Label7_343;
        public System.Windows.Forms.Label _Label7_342;
        public System.Windows.Forms.Label _Label7_341;
        public System.Windows.Forms.Label _Label7_297;
        public System.Windows.Forms.Label _Label7_267;
        public System.Windows.Forms.Label _Label7_266;
        public System.Windows.Forms.Label _Label7_262;
        public System.Windows.Forms.Label _Label7_229;
        public System.Windows.Forms.Label _Label7_228;
        public System.Windows.Forms.Label _Label7_227;
        public System.Windows.Forms.Label _Label7_225;
        public System.Windows.Forms.Label _Label7_224;
        public System.Windows.Forms.Label _Label7_223;
        public System.Windows.Forms.Label _Label7_222;
        public System.Windows.Forms.Label _Label7_221;
        public System.Windows.Forms.Label _Label7_220;
        public System.Windows.Forms.Label _Label7_219;
        public System.Windows.Forms.Label _Label7_253;
        public System.Windows.Forms.Label _Label7_250;
        public System.Windows.Forms.Label _Label7_216;
        public System.Windows.Forms.Label _Label7_199;
        public System.Windows.Forms.Label _Label7_195;
        /// <summary>
        /// label2 to label7 are lowercase while Label8 to Label12 start with a capital; because C#
        /// is case-sensitive, the exact casing must be used when referring to each of them.
        /// </summary>
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label Label8;
        public System.Windows.Forms.Label Label9;
        public System.Windows.Forms.Label Label10;
        public System.Windows.Forms.Label Label11;
        public System.Windows.Forms.Label Label12;
        /// <summary>
        /// PowerPacks shapes are drawn only when placed in a ShapeContainer, which is itself a
        /// control on a form or container, so each LineShape and RectangleShape below needs a
        /// parent container to be visible.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer2;
        /// <summary>
        /// The LineShape fields are numbered in several families, such as _Line1_, _Line2_ and
        /// _Line47_, with gaps and mixed order; as with the labels, their names cannot be generated
        /// from a counter.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_120;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line10_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line9_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line7_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_385;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_6;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_384;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_383;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_382;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_5;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_4;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_3;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_381;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_380;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_379;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_378;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line59_1;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_377;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_376;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_2;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_1;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line6_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_373;
        /// <summary>
        /// The only rectangle shape in this list; it belongs to the same PowerPacks family as the
        /// line shapes and likewise needs a ShapeContainer parent.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.RectangleShape _Shape2_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_353;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_352;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line48_8;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line47_6;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line46_4;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line49_6;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line47_5;
        /// <summary>
        /// Three line shapes with plain numbered names, Line25 to Line27, declared in descending
        /// order next to the underscored families.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.LineShape Line27;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line26;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line25;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_248;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_244;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_247;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_246;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_245;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_243;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_242;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_241;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_107;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_240;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_239;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_238;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_237;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_106;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_105;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_104;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_103;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_236;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_235;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_234;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_233;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_232;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_231;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_230;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_229;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_228;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_227;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_102;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_101;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_100;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_226;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line44_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line42_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line38_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_225;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_224;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line15_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_223;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_222;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_99;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_221;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_220;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_219;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_218;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_217;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_216;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_215;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_214;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_213;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_212;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_211;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_210;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_209;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_208;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_207;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_206;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_204;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_203;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_202;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_201;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_184;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_75;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_200;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_199;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_198;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_197;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_74;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_73;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_72;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_196;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_194;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_193;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_192;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_186;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_185;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_190;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_188;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_187;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_183;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_158;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_157;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_153;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_66;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_65;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_64;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_63;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_151;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_150;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_149;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_148;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_129;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_122;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_119;
        /// <summary>
        /// _Line1_2 to _Line1_8 are declared in ascending order, unlike most other _Line1_ fields,
        /// which descend.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_2;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_3;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_4;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_5;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_6;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_7;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_8;
        /// <summary>
        /// Plain-named line shapes Line3, Line4, Line5, Line8, Line11 and Line12 close the first
        /// shape list; lineShape1, declared later, is a separate field.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.LineShape Line3;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line4;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line5;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line8;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line11;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line12;

        /// <summary>
        /// A second, private panel field; it is a different member from panel1 because the names
        /// differ in case.
        /// </summary>
        private System.Windows.Forms.Panel Panel;
        /// <summary>
        /// Five private total text boxes; their values are strings, so summing or comparing them
        /// needs parsing, and code outside this class cannot reach them.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotalAmountTotal;
        private System.Windows.Forms.TextBox txtInterestTotal1;
        private System.Windows.Forms.TextBox txtAmountTotal1;
        private System.Windows.Forms.TextBox txtInterestTotal;
        private System.Windows.Forms.TextBox txtAmountTotal;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Private grid; a DataGridView can show rows from a bound DataTable or hold rows added
        /// directly, and this field alone does not tie it to Ds.
        /// </summary>
        private System.Windows.Forms.DataGridView Datagrid;
        private System.Windows.Forms.Label label86;
        /// <summary>
        /// Private heading label; only members of this class can set its text.
        /// </summary>
        private System.Windows.Forms.Label lblHeding;
        /// <summary>
        /// Private OK and Cancel buttons; because they are private, other forms cannot click them
        /// through these fields and must rely on whatever the form exposes.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// A ContextMenuStrip is shown only when assigned as some control's ContextMenuStrip or
        /// opened explicitly, and its two items appear only once added to its Items collection.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip Strip;
        private System.Windows.Forms.ToolStripMenuItem addNewRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        /// <summary>
        /// Boxes for sch3_9bg and the numbered sch3_9bh1 to sch3_9bh3 rows are declared after the
        /// grid block, apart from the other sch3_9b sets, so they are easy to miss when changing
        /// that group.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_9bg_diff;
        public System.Windows.Forms.TextBox sch3_9bg_a;
        public System.Windows.Forms.TextBox sch3_9bg_r;
        /// <summary>
        /// The sch3_9bh3 row has a bare box as well as its suffixed ones, while sch3_9bh1 and
        /// sch3_9bh2 have only _a, _r and _diff.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_9bh3_diff;
        public System.Windows.Forms.TextBox sch3_9bh3_a;
        public System.Windows.Forms.TextBox sch3_9bh3_r;
        public System.Windows.Forms.TextBox sch3_9bh2_a;
        public System.Windows.Forms.TextBox sch3_9bh2_r;
        public System.Windows.Forms.TextBox sch3_9bh2_diff;
        public System.Windows.Forms.TextBox sch3_9bh1_a;
        public System.Windows.Forms.TextBox sch3_9bh1_r;
        public System.Windows.Forms.TextBox sch3_9bh1_diff;
        /// <summary>
        /// Bare box for the sch3_9bh3 stem, declared after its suffixed siblings.
        /// </summary>
        public System.Windows.Forms.TextBox sch3_9bh3;
        /// <summary>
        /// A LineShape declared apart from the numbered shape fields; like them, it needs a
        /// ShapeContainer parent to be drawn.
        /// </summary>
        public Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        /// <summary>
        /// Private labels label18, label19 and label21 to label23, while label24 in between is
        /// public; access differs inside this small run, so only label24 is reachable from other
        /// classes.
        /// </summary>
        private System.Windows.Forms.Label label18;

        private System.Windows.Forms.Label label19;

        public System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Command and reader are held as fields, so one instance is shared by every method of the
        /// form; a reader keeps its connection busy until closed, so a second command on that
        /// connection cannot run while Dr is open unless the connection allows multiple active
        /// result sets.
        /// </summary>
        private System.Data.SqlClient.SqlCommand Cmd;
        private System.Data.SqlClient.SqlDataReader Dr;
        /// <summary>
        /// Private flag, false by default; only code inside this class can set or read it.
        /// </summary>
        private Boolean mbSetoffChanged;
        /// <summary>
        /// Public cancel flag starting as false; being a public field, any holder of the form can
        /// set it, so its value is not owned by this class alone.
        /// </summary>
        public Boolean m_Cancel = false;
        /// <summary>
        /// Private string, null until assigned; any code building text or queries from it must
        /// allow for the null case.
        /// </summary>
        private string mGUID;
        /// <summary>
        /// The data set and adapter form the usual ADO.NET pair: the adapter fills the data set's
        /// tables through its select command and can write changes back through its insert, update
        /// and delete commands.
        /// </summary>
        private System.Data.DataSet Ds;
        /// <summary>
        /// Public mode flags, all false by default; because they are plain public fields, any
        /// caller can change them at any time, with no check that only one mode is set.
        /// </summary>
        public Boolean mbAddFlag;
        public Boolean mbSaveFlag;
        /// <summary>
        /// Public bool, false by default, with no initializer; it can be changed from outside as
        /// freely as the flags above.
        /// </summary>
        public Boolean mbShowNavi;
        /// <summary>
        /// Public loading flag, false by default; code that sets it true must also set it back to
        /// false, since nothing here resets it.
        /// </summary>
        public Boolean mbIsLoading;
        /// <summary>
        /// Public bool, false by default; like the other flags it has no initializer and no guard.
        /// </summary>
        public Boolean bdeleteOld;
        /// <summary>
        /// Both values are held as strings, so any date arithmetic or comparison needs parsing
        /// first, and they are null until assigned.
        /// </summary>
        public string strfromdate;
        public string strtodate;
        /// <summary>
        /// Public string, null by default like the other string fields.
        /// </summary>
        public string StrName;
        /// <summary>
        /// Private adapter, null until created; any method that fills or updates Ds through it must
        /// create or assign it first.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter Da;
        /// <summary>
        /// Private load flag, explicitly initialised to false, the same as the default for a bool
        /// field.
        /// </summary>
        private Boolean m_IsLoaded = false;
        /// <summary>
        /// Two Point fields; Point is a value type, so both start as (0, 0) and are copied, not
        /// shared, when assigned to another variable.
        /// </summary>
        private System.Drawing.Point dragCursorPoint;
        /// <summary>
        /// Second Point of the pair; like dragCursorPoint it starts at (0, 0) and is private to
        /// this class.
        /// </summary>
        private System.Drawing.Point dragFormPoint;
    }
}
