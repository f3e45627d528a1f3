/*
 * Wraps a Crystal Reports definition, embedded as a .rpt resource, in a typed class and exposes
 * its sections and parameter fields as properties that look items up by position rather than by
 * name. Callers set report values through the Parameter_ properties before the report is shown.
 * The companion cached class is a component that a report viewer can use as a cacheable source:
 * each CreateReport call builds a fresh report instance and hands it the component's site. The
 * resource names, cache flags and timeout are fixed values whose setters ignore any assignment.
 */
using System;
using System.Drawing;


namespace BelmeRix.NursingHome {
    /// <summary>
    /// Section and parameter properties read the base class's ReportDefinition and DataDefinition
    /// by index, so every index here must match the layout stored in the embedded .rpt file.
    /// </summary>
    public class rptNursingHomePatientByCopay : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rptNursingHomePatientByCopay() {
        }

        /// <summary>
        /// Short resource file name; the setter is empty, so assignments leave it unchanged.
        /// </summary>
        public override string ResourceName {
            get {
                return "rptNursingHomePatientByCopay.rpt";
            }
            set {
                // do nothing
            }
        }

        /// <summary>
        /// Always reports true; the empty setter discards any assigned value.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set
            {
                
            }
        }

            /// <summary>
            /// A fixed literal rather than one built from this class's namespace, so moving or
            /// renaming the class does not change the resource it names; the embedded resource has
            /// to carry exactly this name to be found through it.
            /// </summary>
            public override string FullResourceName {
            get {
                return "AdvancedRx.NursingHome.rptNursingHomePatientByCopay.rpt";
            }
            set {
                // do nothing
            }
        }

        

        #region Section Properties

        
        /// <summary>
        /// Gets a reference to the Page Header section.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Position 0 of the sections collection; every section property below is
                // positional, so inserting, removing or reordering sections in the .rpt shifts
                // which section each one returns.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Gets a reference to the Report Header section.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Gets a reference to the Group Header #1 section.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                // The group header and footer (2 and 4) bracket Details at 3; adding a second
                // group in the .rpt would insert sections and move every later index.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Gets a reference to the Details section.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Gets a reference to the Group Footer #1 section.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Gets a reference to the Report Footer section.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Gets a reference to the Page Footer section.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                // Index 6 is the last of seven sections; an index beyond the collection's count
                // fails when this property is read, not when the report object is constructed.
                return this.ReportDefinition.Sections[6];
            }
        }
        #endregion
        #region Parameter Fields
        
        /// <summary>
        /// Parameter indexes 0 to 6 follow the order of parameter fields in the .rpt's data
        /// definition, not their names, so a renamed or reordered parameter makes these properties
        /// return a different field.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PHName {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PHAddress {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PharmacyInfo {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PharmacyName {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportDateRange {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportTitle {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalPatient {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        #endregion
    }
    
    
    /// <summary>
    /// Represents the strongly typed cached report object.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptNursingHomePatientByCopay : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedrptNursingHomePatientByCopay() {
        }
        
        /// <summary>
        /// Always true; the setter ignores assignments, so caching cannot be switched off through
        /// this property.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Reports false for sharing database logon info; assignments are ignored.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Uses the library's default timeout constant; the empty setter means a custom timeout
        /// cannot be set here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // A new report instance is created on every call rather than reused, so each caller
            // gets its own document.
            CrystalDecisions.CrystalReports.Engine.ReportDocument document = new rptNursingHomePatientByCopay();
            // Passing the component's Site gives the report the same container services as this
            // component; it is null when the component is not sited.
            document.Site = this.Site;
            return document;
        }
        
        /// <summary>
        /// Gets a custom, user-defined value to distinguish objects within the cache. 
        /// </summary>
        /// <param name="request">The current RequestContext object. </param>
        /// <returns>A System.String value serving as a custom, user-defined cache key to use when caching report pages.</returns>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Returning null supplies no custom key for distinguishing cached pages.
            string cacheKey = null;
            return cacheKey;
        }
    }
}
