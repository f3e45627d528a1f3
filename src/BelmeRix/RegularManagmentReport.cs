/*
 * Binds the Crystal Reports engine to an embedded report definition and gives typed,
 * designer-hidden access to its parts. The three overridden properties tell the base ReportClass
 * which resource to load. The Section and parameter properties are thin index lookups into
 * ReportDefinition.Sections and DataDefinition.ParameterFields, so callers set parameter values or
 * change sections by name instead of by position.
 */
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using BelmeRix;

namespace BelmeRix
{
    /// <summary>
    /// Defines a RegularManagmentReport ReportClass object for an enterprise Web application.
    /// </summary>
    public class RegularManagmentReport : ReportClass
    {
        public RegularManagmentReport()
        {
        }
        /// <summary>
        /// The getter always returns the same short file name; the empty setter throws away any
        /// assigned value, so the resource cannot be redirected at run time.
        /// </summary>
        public override string ResourceName
        {
            get { return "RegularManagmentReport.rpt"; }
            set { ;}
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { ;}
        }

        /// <summary>
        /// The namespace-qualified name of the embedded .rpt resource. Like the other overrides,
        /// assignments are ignored.
        /// </summary>
        public override string FullResourceName
        {
            get { return "AdvancedRx.RegularManagmentReport.rpt"; }
            set { ;}
        }

        /// <summary>
        /// Gets a Section object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Each SectionN maps to position N-1 in the loaded definition, so these properties
            // stay correct only while the .rpt keeps its sections in this order; a definition with
            // fewer than five sections makes the higher ones throw on access.
            get {return this.ReportDefinition.Sections[0];}
        }
        /// <summary>
        /// Gets a Section object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get {return this.ReportDefinition.Sections[1];}
        }
        /// <summary>
        /// Gets a Section object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get {return this.ReportDefinition.Sections[2];}
        }
        /// <summary>
        /// Gets a Section object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get {return this.ReportDefinition.Sections[3];}
        }
        /// <summary>
        /// Gets a Section object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get {return this.ReportDefinition.Sections[4];}
        }

        #region Fields

        #region _rptDetail

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PharmacyName
        {
            // Index 0 must be the pharmacy-name parameter in the report definition; reordering
            // parameters in the .rpt would silently swap it with Parameter_Address.
            get {return this.DataDefinition.ParameterFields[0];}
        }

        #endregion // _rptDetail

        #region _rptHeader
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Address
        {
            get {return this.DataDefinition.ParameterFields[1];}
        }
        #endregion // _rptHeader

        #endregion // Fields
    }
}
