namespace BrileNex.ITax0809.Reports {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class ReportTemplates {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ReportTemplates() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BrileNex.ITax0809.Reports.ReportTemplates", typeof(ReportTemplates).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static byte[] BpAuditRep {
            get {
                object obj = ResourceManager.GetObject("BpAuditRep", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BpSch_9C {
            get {
                object obj = ResourceManager.GetObject("BpSch_9C", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Chln_280 {
            get {
                object obj = ResourceManager.GetObject("Chln_280", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Chln_281 {
            get {
                object obj = ResourceManager.GetObject("Chln_281", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Chln_282 {
            get {
                object obj = ResourceManager.GetObject("Chln_282", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Chln_283 {
            get {
                object obj = ResourceManager.GetObject("Chln_283", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Chln_GAR7 {
            get {
                object obj = ResourceManager.GetObject("Chln_GAR7", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I10B {
            get {
                object obj = ResourceManager.GetObject("I10B", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I10G {
            get {
                object obj = ResourceManager.GetObject("I10G", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] I12BA {
            get {
                object obj = ResourceManager.GetObject("I12BA", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I13 {
            get {
                object obj = ResourceManager.GetObject("I13", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] I15G {
            get {
                object obj = ResourceManager.GetObject("I15G", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] I15H {
            get {
                object obj = ResourceManager.GetObject("I15H", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] I16 {
            get {
                object obj = ResourceManager.GetObject("I16", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I16A {
            get {
                object obj = ResourceManager.GetObject("I16A", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I29B {
            get {
                object obj = ResourceManager.GetObject("I29B", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I30 {
            get {
                object obj = ResourceManager.GetObject("I30", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I31 {
            get {
                object obj = ResourceManager.GetObject("I31", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I35 {
            get {
                object obj = ResourceManager.GetObject("I35", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I36 {
            get {
                object obj = ResourceManager.GetObject("I36", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] I3CA {
            get {
                object obj = ResourceManager.GetObject("I3CA", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I3CB {
            get {
                object obj = ResourceManager.GetObject("I3CB", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I3CD {
            get {
                object obj = ResourceManager.GetObject("I3CD", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I3CD_Anx {
            get {
                object obj = ResourceManager.GetObject("I3CD_Anx", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] I56G {
            get {
                object obj = ResourceManager.GetObject("I56G", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe_Ack {
            get {
                object obj = ResourceManager.GetObject("ITRe_Ack", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe1_1 {
            get {
                object obj = ResourceManager.GetObject("ITRe1_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe1_2 {
            get {
                object obj = ResourceManager.GetObject("ITRe1_2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe2_1 {
            get {
                object obj = ResourceManager.GetObject("ITRe2_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe2_2 {
            get {
                object obj = ResourceManager.GetObject("ITRe2_2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe2_3 {
            get {
                object obj = ResourceManager.GetObject("ITRe2_3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe2_4 {
            get {
                object obj = ResourceManager.GetObject("ITRe2_4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe2_5 {
            get {
                object obj = ResourceManager.GetObject("ITRe2_5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe2_6 {
            get {
                object obj = ResourceManager.GetObject("ITRe2_6", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe3_1 {
            get {
                object obj = ResourceManager.GetObject("ITRe3_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe3_2 {
            get {
                object obj = ResourceManager.GetObject("ITRe3_2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe3_3 {
            get {
                object obj = ResourceManager.GetObject("ITRe3_3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe3_4 {
            get {
                object obj = ResourceManager.GetObject("ITRe3_4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe3_5 {
            get {
                object obj = ResourceManager.GetObject("ITRe3_5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe3_6 {
            get {
                object obj = ResourceManager.GetObject("ITRe3_6", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe3_7 {
            get {
                object obj = ResourceManager.GetObject("ITRe3_7", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_1 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_10 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_10", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_11 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_11", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_12 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_12", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_13 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_13", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_14 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_14", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_15 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_15", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_16 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_16", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_17 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_17", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_18 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_18", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_19 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_19", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_2 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_3 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_4 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_5 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_6 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_6", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_7 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_7", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_8 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_8", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe4_9 {
            get {
                object obj = ResourceManager.GetObject("ITRe4_9", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_1 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_10 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_10", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_11 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_11", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_12 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_12", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_13 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_13", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_14 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_14", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_15 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_15", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_16 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_16", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_17 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_17", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_18 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_18", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_19 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_19", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_2 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_20 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_20", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_3 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_4 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_5 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_6 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_6", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_7 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_7", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_8 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_8", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe5_9 {
            get {
                object obj = ResourceManager.GetObject("ITRe5_9", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_1 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_10 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_10", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_11 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_11", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_12 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_12", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_13 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_13", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_14 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_14", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_15 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_15", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_16 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_16", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_17 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_17", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_18 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_18", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_19 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_19", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_2 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_20 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_20", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_21 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_21", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_22 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_22", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_23 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_23", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_3 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_4 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_5 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_6 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_6", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_7 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_7", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_8 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_8", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe6_9 {
            get {
                object obj = ResourceManager.GetObject("ITRe6_9", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe7_1 {
            get {
                object obj = ResourceManager.GetObject("ITRe7_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe7_10 {
            get {
                object obj = ResourceManager.GetObject("ITRe7_10", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe7_11 {
            get {
                object obj = ResourceManager.GetObject("ITRe7_11", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe7_12 {
            get {
                object obj = ResourceManager.GetObject("ITRe7_12", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe7_2 {
            get {
                object obj = ResourceManager.GetObject("ITRe7_2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe7_3 {
            get {
                object obj = ResourceManager.GetObject("ITRe7_3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe7_4 {
            get {
                object obj = ResourceManager.GetObject("ITRe7_4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe7_5 {
            get {
                object obj = ResourceManager.GetObject("ITRe7_5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe7_6 {
            get {
                object obj = ResourceManager.GetObject("ITRe7_6", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe7_7 {
            get {
                object obj = ResourceManager.GetObject("ITRe7_7", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe7_8 {
            get {
                object obj = ResourceManager.GetObject("ITRe7_8", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe7_9 {
            get {
                object obj = ResourceManager.GetObject("ITRe7_9", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe8_1 {
            get {
                object obj = ResourceManager.GetObject("ITRe8_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe8_2 {
            get {
                object obj = ResourceManager.GetObject("ITRe8_2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe8_3 {
            get {
                object obj = ResourceManager.GetObject("ITRe8_3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ITRe8_4 {
            get {
                object obj = ResourceManager.GetObject("ITRe8_4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ST_3_1 {
            get {
                object obj = ResourceManager.GetObject("ST_3_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ST_3_2 {
            get {
                object obj = ResourceManager.GetObject("ST_3_2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ST_3_3 {
            get {
                object obj = ResourceManager.GetObject("ST_3_3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ST_3_3F {
            get {
                object obj = ResourceManager.GetObject("ST_3_3F", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ST_3_4 {
            get {
                object obj = ResourceManager.GetObject("ST_3_4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ST_3_5 {
            get {
                object obj = ResourceManager.GetObject("ST_3_5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ST_3_6 {
            get {
                object obj = ResourceManager.GetObject("ST_3_6", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Tds_27D {
            get {
                object obj = ResourceManager.GetObject("Tds_27D", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Tds_F27A {
            get {
                object obj = ResourceManager.GetObject("Tds_F27A", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Tds_R24Q {
            get {
                object obj = ResourceManager.GetObject("Tds_R24Q", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Tds_R24Q_1 {
            get {
                object obj = ResourceManager.GetObject("Tds_R24Q_1", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Tds_R26Q {
            get {
                object obj = ResourceManager.GetObject("Tds_R26Q", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Tds_R26Q_1 {
            get {
                object obj = ResourceManager.GetObject("Tds_R26Q_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Tds_R27EQ {
            get {
                object obj = ResourceManager.GetObject("Tds_R27EQ", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] Tds_R27EQ_1 {
            get {
                object obj = ResourceManager.GetObject("Tds_R27EQ_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
