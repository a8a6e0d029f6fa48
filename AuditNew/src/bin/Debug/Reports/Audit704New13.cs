/*
 * Exposes one Crystal Reports layout as a typed ReportClass, so callers can load it by a fixed
 * resource name and reach its sections and parameters through named properties instead of raw
 * indexes. The three overridden properties return constant strings or a constant flag and discard
 * any assignment, which ties every instance to the same embedded .rpt resource. Each Section
 * property reads ReportDefinition.Sections at a fixed position from 0 to 82, and each parameter
 * property reads DataDefinition.ParameterFields at a fixed position from 0 to 106. No fields are
 * kept; every getter goes back to the base report's definition on each call, so a name is right
 * only while its number matches the order inside the .rpt file.
 */
namespace AuditNew.bin.Debug.Reports {
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    
    /// <summary>
    /// Derives from the Crystal Reports ReportClass, which supplies ReportDefinition,
    /// DataDefinition and the report loading itself. This class adds only fixed resource names and
    /// positional accessors, so its property values depend on the .rpt that the base class loads
    /// through FullResourceName.
    /// </summary>
    public class Audit704New13 : ReportClass {
        
        /// <summary>
        /// Does no work of its own and takes no file path. All set-up is left to ReportClass, and
        /// the report file is found through the resource name properties below rather than through
        /// anything passed in here.
        /// </summary>
        public Audit704New13() {
        }
        
        /// <summary>
        /// Short file name of the report resource. The getter returns the same constant on every
        /// call, so the name belongs to the class and never to the state of an instance.
        /// </summary>
        public override string ResourceName {
            get {
                return "Audit704New13.rpt";
            }
            // Assignments are accepted and thrown away: after ResourceName = "Other.rpt" a read
            // still returns "Audit704New13.rpt".
            set {
            }
        }
        
        /// <summary>
        /// Always reports true; nothing in this class reads the flag itself.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            // Ignores its value like the other two setters, so NewGenerator cannot be turned to
            // false through this type.
            set {
            }
        }
        
        /// <summary>
        /// Namespace-qualified resource name, built from this class's namespace, a dot and
        /// ResourceName: "AuditNew.bin.Debug.Reports" + "." + "Audit704New13.rpt". If the class or
        /// the .rpt moves to another namespace or folder, this string and ResourceName have to
        /// change together or the two will name different resources.
        /// </summary>
        public override string FullResourceName {
            get {
                return "AuditNew.bin.Debug.Reports.Audit704New13.rpt";
            }
            // Setting a new name has no effect; the getter keeps returning the constant above.
            set {
            }
        }
        
        /// <summary>
        /// Section at position 0. Every section accessor carries Browsable(false), which keeps it
        /// out of the designer's Properties grid, and DesignerSerializationVisibility.Hidden, which
        /// stops the designer from writing its value into serialized code; each is a read-only view
        /// onto ReportDefinition.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Sections is read by position, not by name, so this returns whatever section the
                // .rpt lists first; inserting a section ahead of it in the layout moves this and
                // every later accessor one place off.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Position 1, directly after Section1. Nothing in the property name carries the index, so
        /// the number inside the getter is the only link between this name and the layout.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Position 2. The digit in a name like this is not its index: Section2 reads slot 2, while
        /// Section4 further down reads slot 81.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Position 3, the first of the Part1 group, which runs through slot 14 at Part1_5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part1_1 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Position 4. In this block each _NA entry comes one slot before its plain partner, so
        /// Part1_1A_NA is 4 and Part1_1A is 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part1_1A_NA {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Position 5. If slots 4 and 5 were swapped in the .rpt, this property and Part1_1A_NA
        /// would return each other's section with no error raised here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part1_1A {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Position 6. The _NA entries follow 4 + 2 × letter offset, so for B (offset 1) the index
        /// is 4 + 2 × 1 = 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part1_1B_NA {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Position 7, the plain half of the B pair, one above its _NA partner at 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part1_1B {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// Position 8 = 4 + 2 × 2 for letter C, the last _NA slot in the Part1_1 block.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part1_1C_NA {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// Position 9, ending the three _NA and plain pairs that fill slots 4 through 9.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part1_1C {
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// Position 10. The order flips here: lettered Part1_2A comes before plain Part1_2 at 11,
        /// unlike the _NA pairs above where the plain name came second.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part1_2A {
            get {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// Position 11; whether this precedes or follows Part1_2A can be read only from the index,
        /// not from the names.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part1_2 {
            get {
                return this.ReportDefinition.Sections[11];
            }
        }
        
        /// <summary>
        /// Position 12. From here Part1 entries take one slot per number, with Part1_n at 9 + n for
        /// n = 3, 4 and 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part1_3 {
            get {
                return this.ReportDefinition.Sections[12];
            }
        }
        
        /// <summary>
        /// Position 13 = 9 + 4 by the rule given for Part1_3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part1_4 {
            get {
                return this.ReportDefinition.Sections[13];
            }
        }
        
        /// <summary>
        /// Position 14, last of the Part1 group; the next slot begins Part2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part1_5 {
            get {
                return this.ReportDefinition.Sections[14];
            }
        }
        
        /// <summary>
        /// Position 15. Part2_n sits at 14 + n, so Part2_1 is 15 and Part2_5 is 19.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part2_1 {
            get {
                return this.ReportDefinition.Sections[15];
            }
        }
        
        /// <summary>
        /// Position 16 = 14 + 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part2_2 {
            get {
                return this.ReportDefinition.Sections[16];
            }
        }
        
        /// <summary>
        /// Position 17 = 14 + 3. A section moved in the report designer would change which object
        /// this returns without any change to this code.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part2_3 {
            get {
                return this.ReportDefinition.Sections[17];
            }
        }
        
        /// <summary>
        /// Position 18 = 14 + 4. Like every getter here it caches nothing, so each call reads the
        /// Sections collection again.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part2_4 {
            get {
                return this.ReportDefinition.Sections[18];
            }
        }
        
        /// <summary>
        /// Position 19, closing Part2; the Schedule sections start at 20.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Part2_5 {
            get {
                return this.ReportDefinition.Sections[19];
            }
        }
        
        /// <summary>
        /// Position 20. Schedule1 entries sit at 19 + n, so Schedule1_1 is 20 and Schedule1_3 is
        /// 22.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule1_1 {
            get {
                return this.ReportDefinition.Sections[20];
            }
        }
        
        /// <summary>
        /// Position 21 = 19 + 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule1_2 {
            get {
                return this.ReportDefinition.Sections[21];
            }
        }
        
        /// <summary>
        /// Position 22 = 19 + 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule1_3 {
            get {
                return this.ReportDefinition.Sections[22];
            }
        }
        
        /// <summary>
        /// Position 23, the slot the 19 + n rule gives for n = 4, which is why Schedule1_5 and
        /// Schedule1_6 still land on 24 and 25.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2 {
            get {
                return this.ReportDefinition.Sections[23];
            }
        }
        
        /// <summary>
        /// Position 24 = 19 + 5, one past DetailSection2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule1_5 {
            get {
                return this.ReportDefinition.Sections[24];
            }
        }
        
        /// <summary>
        /// Position 25, last in the Schedule1 group.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule1_6 {
            get {
                return this.ReportDefinition.Sections[25];
            }
        }
        
        /// <summary>
        /// Position 26. The Schedule2 entries use two rules: _1 and _2 are 25 + n (26 and 27), then
        /// _4 to _7 are 24 + n (28 to 31).
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule2_1 {
            get {
                return this.ReportDefinition.Sections[26];
            }
        }
        
        /// <summary>
        /// Position 27 = 25 + 2, directly before Schedule2_4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule2_2 {
            get {
                return this.ReportDefinition.Sections[27];
            }
        }
        
        /// <summary>
        /// Position 28, the slot right after Schedule2_2; the name moves from 2 to 4 while the
        /// index moves by one, so counting names does not give the index.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule2_4 {
            get {
                return this.ReportDefinition.Sections[28];
            }
        }
        
        /// <summary>
        /// Position 29 = 24 + 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule2_5 {
            get {
                return this.ReportDefinition.Sections[29];
            }
        }
        
        /// <summary>
        /// Position 30 = 24 + 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule2_6 {
            get {
                return this.ReportDefinition.Sections[30];
            }
        }
        
        /// <summary>
        /// Position 31 = 24 + 7, the end of the Schedule2 group.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule2_7 {
            get {
                return this.ReportDefinition.Sections[31];
            }
        }
        
        /// <summary>
        /// Position 32. Schedule3_n is at 31 + n for n = 1 to 8, so Schedule3_1 is 32 and
        /// Schedule3_8 is 39.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule3_1 {
            get {
                return this.ReportDefinition.Sections[32];
            }
        }
        
        /// <summary>
        /// Position 33 = 31 + 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule3_2 {
            get {
                return this.ReportDefinition.Sections[33];
            }
        }
        
        /// <summary>
        /// Position 34 = 31 + 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule3_3 {
            get {
                return this.ReportDefinition.Sections[34];
            }
        }
        
        /// <summary>
        /// Position 35 = 31 + 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule3_4 {
            get {
                return this.ReportDefinition.Sections[35];
            }
        }
        
        /// <summary>
        /// Position 36 = 31 + 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule3_5 {
            get {
                return this.ReportDefinition.Sections[36];
            }
        }
        
        /// <summary>
        /// Position 37 = 31 + 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule3_6 {
            get {
                return this.ReportDefinition.Sections[37];
            }
        }
        
        /// <summary>
        /// Position 38 = 31 + 7.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule3_7 {
            get {
                return this.ReportDefinition.Sections[38];
            }
        }
        
        /// <summary>
        /// Position 39 = 31 + 8, last of the Schedule3 group.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule3_8 {
            get {
                return this.ReportDefinition.Sections[39];
            }
        }
        
        /// <summary>
        /// Position 40. Schedule4_n is at 39 + n for n = 1 to 12, running up to 51 at Schedule4_12.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule4_1 {
            get {
                return this.ReportDefinition.Sections[40];
            }
        }
        
        /// <summary>
        /// Position 41 = 39 + 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule4_2 {
            get {
                return this.ReportDefinition.Sections[41];
            }
        }
        
        /// <summary>
        /// Position 42 = 39 + 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule4_3 {
            get {
                return this.ReportDefinition.Sections[42];
            }
        }
        
        /// <summary>
        /// Position 43 = 39 + 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule4_4 {
            get {
                return this.ReportDefinition.Sections[43];
            }
        }
        
        /// <summary>
        /// Position 44 = 39 + 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule4_5 {
            get {
                return this.ReportDefinition.Sections[44];
            }
        }
        
        /// <summary>
        /// Position 45 = 39 + 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule4_6 {
            get {
                return this.ReportDefinition.Sections[45];
            }
        }
        
        /// <summary>
        /// Position 46 = 39 + 7.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule4_7 {
            get {
                return this.ReportDefinition.Sections[46];
            }
        }
        
        /// <summary>
        /// Position 47 = 39 + 8.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule4_8 {
            get {
                return this.ReportDefinition.Sections[47];
            }
        }
        
        /// <summary>
        /// Position 48 = 39 + 9.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule4_9 {
            get {
                return this.ReportDefinition.Sections[48];
            }
        }
        
        /// <summary>
        /// Position 49 = 39 + 10; names with two-digit suffixes follow the same rule, so the suffix
        /// is not sorted as text.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule4_10 {
            get {
                return this.ReportDefinition.Sections[49];
            }
        }
        
        /// <summary>
        /// Position 50 = 39 + 11.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule4_11 {
            get {
                return this.ReportDefinition.Sections[50];
            }
        }
        
        /// <summary>
        /// Position 51 = 39 + 12, the last Schedule4 slot.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule4_12 {
            get {
                return this.ReportDefinition.Sections[51];
            }
        }
        
        /// <summary>
        /// Position 52. Schedule numbers step from 4 to 6 but the index keeps counting from 51, so
        /// Schedule6_n is at 51 + n for n = 1 to 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule6_1 {
            get {
                return this.ReportDefinition.Sections[52];
            }
        }
        
        /// <summary>
        /// Position 53 = 51 + 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule6_2 {
            get {
                return this.ReportDefinition.Sections[53];
            }
        }
        
        /// <summary>
        /// Position 54 = 51 + 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule6_3 {
            get {
                return this.ReportDefinition.Sections[54];
            }
        }
        
        /// <summary>
        /// Position 55 = 51 + 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule6_4 {
            get {
                return this.ReportDefinition.Sections[55];
            }
        }
        
        /// <summary>
        /// Position 56 = 51 + 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule6_5 {
            get {
                return this.ReportDefinition.Sections[56];
            }
        }
        
        /// <summary>
        /// Position 57 = 51 + 6, ending the Schedule sections.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Schedule6_6 {
            get {
                return this.ReportDefinition.Sections[57];
            }
        }
        
        /// <summary>
        /// Position 58, the start of the Annexure sections, which fill slots 58 through 80.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Annexure_A_New {
            get {
                return this.ReportDefinition.Sections[58];
            }
        }
        
        /// <summary>
        /// Position 59. For A and B the _New entry always comes first and _RAO second, so the pairs
        /// take 58–59 and 60–61.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Annexure_A_RAO {
            get {
                return this.ReportDefinition.Sections[59];
            }
        }
        
        /// <summary>
        /// Position 60, the _New half of the B pair.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Annexure_B_New {
            get {
                return this.ReportDefinition.Sections[60];
            }
        }
        
        /// <summary>
        /// Position 61, the _RAO half of the B pair.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Annexure_B_RAO {
            get {
                return this.ReportDefinition.Sections[61];
            }
        }
        
        /// <summary>
        /// Position 62, directly after the four A and B variants.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Annexure_C {
            get {
                return this.ReportDefinition.Sections[62];
            }
        }
        
        /// <summary>
        /// Position 63, the slot just before the numbered E series.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Annexure_D {
            get {
                return this.ReportDefinition.Sections[63];
            }
        }
        
        /// <summary>
        /// Position 64. AnnexureEn is at 63 + n for n = 1 to 6, so E1 is 64 and E6 is 69.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureE1 {
            get {
                return this.ReportDefinition.Sections[64];
            }
        }
        
        /// <summary>
        /// Position 65 = 63 + 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureE2 {
            get {
                return this.ReportDefinition.Sections[65];
            }
        }
        
        /// <summary>
        /// Position 66 = 63 + 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureE3 {
            get {
                return this.ReportDefinition.Sections[66];
            }
        }
        
        /// <summary>
        /// Position 67 = 63 + 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureE4 {
            get {
                return this.ReportDefinition.Sections[67];
            }
        }
        
        /// <summary>
        /// Position 68 = 63 + 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureE5 {
            get {
                return this.ReportDefinition.Sections[68];
            }
        }
        
        /// <summary>
        /// Position 69 = 63 + 6, the last of the E series.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureE6 {
            get {
                return this.ReportDefinition.Sections[69];
            }
        }
        
        /// <summary>
        /// Position 70, followed directly by AnnexureFView at 71.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureF {
            get {
                return this.ReportDefinition.Sections[70];
            }
        }
        
        /// <summary>
        /// Position 71, one past AnnexureF; the two are separate sections and each can be reached
        /// on its own.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureFView {
            get {
                return this.ReportDefinition.Sections[71];
            }
        }
        
        /// <summary>
        /// Position 72.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureG {
            get {
                return this.ReportDefinition.Sections[72];
            }
        }
        
        /// <summary>
        /// Position 73, next after AnnexureG.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureH {
            get {
                return this.ReportDefinition.Sections[73];
            }
        }
        
        /// <summary>
        /// Position 74, the slot just before the J entries.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureI {
            get {
                return this.ReportDefinition.Sections[74];
            }
        }
        
        /// <summary>
        /// Position 75. The J entries take 75 to 78 in name order J1, J2, J5, J6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureJ1 {
            get {
                return this.ReportDefinition.Sections[75];
            }
        }
        
        /// <summary>
        /// Position 76.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureJ2 {
            get {
                return this.ReportDefinition.Sections[76];
            }
        }
        
        /// <summary>
        /// Position 77; the name jumps from J2 to J5 while the index moves by one, so the suffix
        /// cannot be used to compute the slot.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureJ5 {
            get {
                return this.ReportDefinition.Sections[77];
            }
        }
        
        /// <summary>
        /// Position 78, last of the J entries.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureJ6 {
            get {
                return this.ReportDefinition.Sections[78];
            }
        }
        
        /// <summary>
        /// Position 79.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureK {
            get {
                return this.ReportDefinition.Sections[79];
            }
        }
        
        /// <summary>
        /// Position 80, the last Annexure slot.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section AnnexureM {
            get {
                return this.ReportDefinition.Sections[80];
            }
        }
        
        /// <summary>
        /// Position 81, the second-to-last section accessor. With 83 accessors covering 0 to 82, a
        /// layout holding fewer sections would leave the highest of these indexes pointing past the
        /// end of the collection.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[81];
            }
        }
        
        /// <summary>
        /// Position 82, the highest section index read in this class.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[82];
            }
        }
        
        /// <summary>
        /// Parameter slot 0. Parameter accessors read DataDefinition.ParameterFields by position
        /// just as the section accessors read Sections, so the order of parameters in the .rpt is
        /// what binds each name to a field, and reordering them there silently re-points these
        /// properties.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FooterName {
            get {
                // Returned as the library's IParameterField interface itself, so callers work on
                // the report's own parameter object and not on a copy held here.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Slot 1. AdditionalPlacesN uses slot N for N = 1 to 8, the only group whose suffix equals
        /// its index.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlaces1 {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// Slot 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlaces2 {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// Slot 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlaces3 {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// Slot 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlaces4 {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// Slot 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlaces5 {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        /// <summary>
        /// Slot 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlaces6 {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        /// <summary>
        /// Slot 7.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlaces7 {
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// Slot 8, the last AdditionalPlaces entry.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlaces8 {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// Slot 9. The six AdditionalPlaces families each take eight slots, so family g (0 for
        /// AdditionalPlaces up to 5 for District) entry N is at 8g + N; here g = 1, N = 1 gives 9.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Additionalbuildingname1 {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// Slot 10 = 8 × 1 + 2; the name uses lowercase "buildingname", unlike the other families,
        /// and must be matched as written.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Additionalbuildingname2 {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        /// <summary>
        /// Slot 11 = 8 + 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Additionalbuildingname3 {
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        /// <summary>
        /// Slot 12 = 8 + 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Additionalbuildingname4 {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        /// <summary>
        /// Slot 13 = 8 + 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Additionalbuildingname5 {
            get {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        /// <summary>
        /// Slot 14 = 8 + 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Additionalbuildingname6 {
            get {
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        /// <summary>
        /// Slot 15 = 8 + 7.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Additionalbuildingname7 {
            get {
                return this.DataDefinition.ParameterFields[15];
            }
        }
        
        /// <summary>
        /// Slot 16 = 8 + 8, the last building name.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Additionalbuildingname8 {
            get {
                return this.DataDefinition.ParameterFields[16];
            }
        }
        
        /// <summary>
        /// Slot 17. Street entries are family g = 2, so AdditionalPlacesStreetN is at 16 + N.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesStreet1 {
            get {
                return this.DataDefinition.ParameterFields[17];
            }
        }
        
        /// <summary>
        /// Slot 18 = 16 + 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesStreet2 {
            get {
                return this.DataDefinition.ParameterFields[18];
            }
        }
        
        /// <summary>
        /// Slot 19 = 16 + 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesStreet3 {
            get {
                return this.DataDefinition.ParameterFields[19];
            }
        }
        
        /// <summary>
        /// Slot 20 = 16 + 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesStreet4 {
            get {
                return this.DataDefinition.ParameterFields[20];
            }
        }
        
        /// <summary>
        /// Slot 21 = 16 + 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesStreet5 {
            get {
                return this.DataDefinition.ParameterFields[21];
            }
        }
        
        /// <summary>
        /// Slot 22 = 16 + 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesStreet6 {
            get {
                return this.DataDefinition.ParameterFields[22];
            }
        }
        
        /// <summary>
        /// Slot 23 = 16 + 7.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesStreet7 {
            get {
                return this.DataDefinition.ParameterFields[23];
            }
        }
        
        /// <summary>
        /// Slot 24 = 16 + 8, the last street entry.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesStreet8 {
            get {
                return this.DataDefinition.ParameterFields[24];
            }
        }
        
        /// <summary>
        /// Slot 25. City entries are family g = 3, so AdditionalPlacesCityN is at 24 + N; for
        /// example City3 is 24 + 3 = 27.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesCity1 {
            get {
                return this.DataDefinition.ParameterFields[25];
            }
        }
        
        /// <summary>
        /// Slot 26 = 24 + 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesCity2 {
            get {
                return this.DataDefinition.ParameterFields[26];
            }
        }
        
        /// <summary>
        /// Slot 27 = 24 + 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesCity3 {
            get {
                return this.DataDefinition.ParameterFields[27];
            }
        }
        
        /// <summary>
        /// Slot 28 = 24 + 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesCity4 {
            get {
                return this.DataDefinition.ParameterFields[28];
            }
        }
        
        /// <summary>
        /// Slot 29 = 24 + 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesCity5 {
            get {
                return this.DataDefinition.ParameterFields[29];
            }
        }
        
        /// <summary>
        /// Slot 30 = 24 + 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesCity6 {
            get {
                return this.DataDefinition.ParameterFields[30];
            }
        }
        
        /// <summary>
        /// Slot 31 = 24 + 7.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesCity7 {
            get {
                return this.DataDefinition.ParameterFields[31];
            }
        }
        
        /// <summary>
        /// Slot 32 = 24 + 8, the last city entry.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesCity8 {
            get {
                return this.DataDefinition.ParameterFields[32];
            }
        }
        
        /// <summary>
        /// Slot 33. Pin entries are family g = 4, so AdditionalPlacesPinN is at 32 + N.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesPin1 {
            get {
                return this.DataDefinition.ParameterFields[33];
            }
        }
        
        /// <summary>
        /// Slot 34 = 32 + 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesPin2 {
            get {
                return this.DataDefinition.ParameterFields[34];
            }
        }
        
        /// <summary>
        /// Slot 35 = 32 + 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesPin3 {
            get {
                return this.DataDefinition.ParameterFields[35];
            }
        }
        
        /// <summary>
        /// Slot 36 = 32 + 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesPin4 {
            get {
                return this.DataDefinition.ParameterFields[36];
            }
        }
        
        /// <summary>
        /// Slot 37 = 32 + 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesPin5 {
            get {
                return this.DataDefinition.ParameterFields[37];
            }
        }
        
        /// <summary>
        /// Slot 38 = 32 + 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesPin6 {
            get {
                return this.DataDefinition.ParameterFields[38];
            }
        }
        
        /// <summary>
        /// Slot 39 = 32 + 7.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesPin7 {
            get {
                return this.DataDefinition.ParameterFields[39];
            }
        }
        
        /// <summary>
        /// Slot 40 = 32 + 8, the last pin entry.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesPin8 {
            get {
                return this.DataDefinition.ParameterFields[40];
            }
        }
        
        /// <summary>
        /// Slot 41. District entries are family g = 5, so AdditionalPlacesDistrictN is at 40 + N,
        /// and the whole 8g + N scheme ends at 40 + 8 = 48.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesDistrict1 {
            get {
                return this.DataDefinition.ParameterFields[41];
            }
        }
        
        /// <summary>
        /// Slot 42 = 40 + 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesDistrict2 {
            get {
                return this.DataDefinition.ParameterFields[42];
            }
        }
        
        /// <summary>
        /// Slot 43 = 40 + 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesDistrict3 {
            get {
                return this.DataDefinition.ParameterFields[43];
            }
        }
        
        /// <summary>
        /// Slot 44 = 40 + 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesDistrict4 {
            get {
                return this.DataDefinition.ParameterFields[44];
            }
        }
        
        /// <summary>
        /// Slot 45 = 40 + 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesDistrict5 {
            get {
                return this.DataDefinition.ParameterFields[45];
            }
        }
        
        /// <summary>
        /// Slot 46 = 40 + 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesDistrict6 {
            get {
                return this.DataDefinition.ParameterFields[46];
            }
        }
        
        /// <summary>
        /// Slot 47 = 40 + 7.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesDistrict7 {
            get {
                return this.DataDefinition.ParameterFields[47];
            }
        }
        
        /// <summary>
        /// Slot 48 = 40 + 8, the last of the eight-entry families.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AdditionalPlacesDistrict8 {
            get {
                return this.DataDefinition.ParameterFields[48];
            }
        }
        
        /// <summary>
        /// Slot 49. RCNoDateN is at 48 + N for N = 1 to 9; this group has nine entries, one more
        /// than the eight-entry families before it, so later slots cannot be found by multiplying
        /// by eight.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RCNoDate1 {
            get {
                return this.DataDefinition.ParameterFields[49];
            }
        }
        
        /// <summary>
        /// Slot 50 = 48 + 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RCNoDate2 {
            get {
                return this.DataDefinition.ParameterFields[50];
            }
        }
        
        /// <summary>
        /// Slot 51 = 48 + 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RCNoDate3 {
            get {
                return this.DataDefinition.ParameterFields[51];
            }
        }
        
        /// <summary>
        /// Slot 52 = 48 + 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RCNoDate4 {
            get {
                return this.DataDefinition.ParameterFields[52];
            }
        }
        
        /// <summary>
        /// Slot 53 = 48 + 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RCNoDate5 {
            get {
                return this.DataDefinition.ParameterFields[53];
            }
        }
        
        /// <summary>
        /// Slot 54 = 48 + 6.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RCNoDate6 {
            get {
                return this.DataDefinition.ParameterFields[54];
            }
        }
        
        /// <summary>
        /// Slot 55 = 48 + 7.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RCNoDate7 {
            get {
                return this.DataDefinition.ParameterFields[55];
            }
        }
        
        /// <summary>
        /// Slot 56 = 48 + 8.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RCNoDate8 {
            get {
                return this.DataDefinition.ParameterFields[56];
            }
        }
        
        /// <summary>
        /// Slot 57 = 48 + 9, the last RCNoDate entry.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RCNoDate9 {
            get {
                return this.DataDefinition.ParameterFields[57];
            }
        }
        
        /// <summary>
        /// Slot 58. The OtherPlaces families hold nine entries each, in the order Building, State,
        /// City, Pin, District, so family g (0 to 4) entry N is at 58 + 9g + N − 1; Building1 is 58
        /// + 0 + 0 = 58.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesBuilding1 {
            get {
                return this.DataDefinition.ParameterFields[58];
            }
        }
        
        /// <summary>
        /// Slot 59 = 58 + 1. The family order here has State second, where the AdditionalPlaces
        /// families have Street second, so the two sets cannot share one index formula.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesBuilding2 {
            get {
                return this.DataDefinition.ParameterFields[59];
            }
        }
        
        /// <summary>
        /// Slot 60.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesBuilding3 {
            get {
                return this.DataDefinition.ParameterFields[60];
            }
        }
        
        /// <summary>
        /// Slot 61.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesBuilding4 {
            get {
                return this.DataDefinition.ParameterFields[61];
            }
        }
        
        /// <summary>
        /// Slot 62.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesBuilding5 {
            get {
                return this.DataDefinition.ParameterFields[62];
            }
        }
        
        /// <summary>
        /// Slot 63.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesBuilding6 {
            get {
                return this.DataDefinition.ParameterFields[63];
            }
        }
        
        /// <summary>
        /// Slot 64.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesBuilding7 {
            get {
                return this.DataDefinition.ParameterFields[64];
            }
        }
        
        /// <summary>
        /// Slot 65.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesBuilding8 {
            get {
                return this.DataDefinition.ParameterFields[65];
            }
        }
        
        /// <summary>
        /// Slot 66 = 58 + 8, the last building entry.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesBuilding9 {
            get {
                return this.DataDefinition.ParameterFields[66];
            }
        }
        
        /// <summary>
        /// Slot 67 = 58 + 9 × 1 + 0, the first entry of family g = 1.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesState1 {
            get {
                return this.DataDefinition.ParameterFields[67];
            }
        }
        
        /// <summary>
        /// Slot 68.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesState2 {
            get {
                return this.DataDefinition.ParameterFields[68];
            }
        }
        
        /// <summary>
        /// Slot 69.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesState3 {
            get {
                return this.DataDefinition.ParameterFields[69];
            }
        }
        
        /// <summary>
        /// Slot 70.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesState4 {
            get {
                return this.DataDefinition.ParameterFields[70];
            }
        }
        
        /// <summary>
        /// Slot 71.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesState5 {
            get {
                return this.DataDefinition.ParameterFields[71];
            }
        }
        
        /// <summary>
        /// Slot 72.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesState6 {
            get {
                return this.DataDefinition.ParameterFields[72];
            }
        }
        
        /// <summary>
        /// Slot 73.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesState7 {
            get {
                return this.DataDefinition.ParameterFields[73];
            }
        }
        
        /// <summary>
        /// Slot 74.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesState8 {
            get {
                return this.DataDefinition.ParameterFields[74];
            }
        }
        
        /// <summary>
        /// Slot 75 = 58 + 9 + 8, the last state entry.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesState9 {
            get {
                return this.DataDefinition.ParameterFields[75];
            }
        }
        
        /// <summary>
        /// Slot 76 = 58 + 9 × 2 + 0, the first entry of family g = 2.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesCity1 {
            get {
                return this.DataDefinition.ParameterFields[76];
            }
        }
        
        /// <summary>
        /// Slot 77.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesCity2 {
            get {
                return this.DataDefinition.ParameterFields[77];
            }
        }
        
        /// <summary>
        /// Slot 78.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesCity3 {
            get {
                return this.DataDefinition.ParameterFields[78];
            }
        }
        
        /// <summary>
        /// Slot 79.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesCity4 {
            get {
                return this.DataDefinition.ParameterFields[79];
            }
        }
        
        /// <summary>
        /// Slot 80.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesCity5 {
            get {
                return this.DataDefinition.ParameterFields[80];
            }
        }
        
        /// <summary>
        /// Slot 81.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesCity6 {
            get {
                return this.DataDefinition.ParameterFields[81];
            }
        }
        
        /// <summary>
        /// Slot 82.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesCity7 {
            get {
                return this.DataDefinition.ParameterFields[82];
            }
        }
        
        /// <summary>
        /// Slot 83.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesCity8 {
            get {
                return this.DataDefinition.ParameterFields[83];
            }
        }
        
        /// <summary>
        /// Slot 84 = 58 + 18 + 8, the last city entry.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesCity9 {
            get {
                return this.DataDefinition.ParameterFields[84];
            }
        }
        
        /// <summary>
        /// Slot 85 = 58 + 9 × 3 + 0, the first entry of family g = 3.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesPin1 {
            get {
                return this.DataDefinition.ParameterFields[85];
            }
        }
        
        /// <summary>
        /// Slot 86.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesPin2 {
            get {
                return this.DataDefinition.ParameterFields[86];
            }
        }
        
        /// <summary>
        /// Slot 87.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesPin3 {
            get {
                return this.DataDefinition.ParameterFields[87];
            }
        }
        
        /// <summary>
        /// Slot 88.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesPin4 {
            get {
                return this.DataDefinition.ParameterFields[88];
            }
        }
        
        /// <summary>
        /// Slot 89.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesPin5 {
            get {
                return this.DataDefinition.ParameterFields[89];
            }
        }
        
        /// <summary>
        /// Slot 90.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesPin6 {
            get {
                return this.DataDefinition.ParameterFields[90];
            }
        }
        
        /// <summary>
        /// Slot 91.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesPin7 {
            get {
                return this.DataDefinition.ParameterFields[91];
            }
        }
        
        /// <summary>
        /// Slot 92.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesPin8 {
            get {
                return this.DataDefinition.ParameterFields[92];
            }
        }
        
        /// <summary>
        /// Slot 93 = 58 + 27 + 8, the last pin entry.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesPin9 {
            get {
                return this.DataDefinition.ParameterFields[93];
            }
        }
        
        /// <summary>
        /// Slot 94 = 58 + 9 × 4 + 0, the first entry of the last family, g = 4.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesDistrict1 {
            get {
                return this.DataDefinition.ParameterFields[94];
            }
        }
        
        /// <summary>
        /// Slot 95.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesDistrict2 {
            get {
                return this.DataDefinition.ParameterFields[95];
            }
        }
        
        /// <summary>
        /// Slot 96.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesDistrict3 {
            get {
                return this.DataDefinition.ParameterFields[96];
            }
        }
        
        /// <summary>
        /// Slot 97.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesDistrict4 {
            get {
                return this.DataDefinition.ParameterFields[97];
            }
        }
        
        /// <summary>
        /// Slot 98.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesDistrict5 {
            get {
                return this.DataDefinition.ParameterFields[98];
            }
        }
        
        /// <summary>
        /// Slot 99.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesDistrict6 {
            get {
                return this.DataDefinition.ParameterFields[99];
            }
        }
        
        /// <summary>
        /// Slot 100.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesDistrict7 {
            get {
                return this.DataDefinition.ParameterFields[100];
            }
        }
        
        /// <summary>
        /// Slot 101.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesDistrict8 {
            get {
                return this.DataDefinition.ParameterFields[101];
            }
        }
        
        /// <summary>
        /// Slot 102 = 58 + 36 + 8, where the grouped address parameters end.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OtherPlacesDistrict9 {
            get {
                return this.DataDefinition.ParameterFields[102];
            }
        }
        
        /// <summary>
        /// Slot 103, the first of four single parameters that follow the grouped fields and belong
        /// to no numbered family.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ConstitutionOthers {
            get {
                return this.DataDefinition.ParameterFields[103];
            }
        }
        
        /// <summary>
        /// Slot 104; the name is used exactly as it stands, lowercase included.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_txtinwords {
            get {
                return this.DataDefinition.ParameterFields[104];
            }
        }
        
        /// <summary>
        /// Slot 105; like the others it is tied to the report only by its position.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_lblnoresons {
            get {
                return this.DataDefinition.ParameterFields[105];
            }
        }
        
        /// <summary>
        /// Slot 106, the highest parameter index read here, giving 107 parameter accessors in total
        /// for slots 0 to 106.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_flag_annexureF13 {
            get {
                return this.DataDefinition.ParameterFields[106];
            }
        }
    }
}
