/*
 * Builds one fully populated management-of-change record for NSwag to show as the sample of that
 * type in the generated API description. The single method returns a new object graph on each
 * call. The graph holds the record's header fields and then its identification, risk evaluation,
 * endorsement, authorisation, extension and close-out sections, each nested as its own domain
 * object. No state is kept between calls. Every timestamp in the graph is read from the current
 * UTC clock while the graph is built, so the sample's dates follow the time the document is
 * generated.
 */
using System;
using System.Collections.Generic;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using NSwag.Examples;

namespace Brinotro.Service.ManagementOfChange.Examples
{
    /// <summary>
    /// Implementing IExampleProvider&lt;ManagementOfChangeRecord&gt; connects this class to
    /// NSwag.Examples. The type argument decides which schema the returned object is attached to as
    /// an example, in requests and in responses. The class has no fields or constructor arguments,
    /// so it can be created without any other services.
    /// </summary>
    public class ManagementOfChangeRecordExample : IExampleProvider<ManagementOfChangeRecord>
    {
        /// <summary>
        /// A new instance is built per call, so nothing that reads or changes one sample can affect
        /// a later one. Dates come from DateTimeOffset.UtcNow at the moment of the call. For
        /// example, if the call runs at 08:00 UTC on some day T, CreatedDateTime is T 08:00 and
        /// Identification.ExpiryDate is T plus 90 days, which matches DurationOfChange = 90. Each
        /// UtcNow read is separate, so the timestamps can differ slightly by the time taken to
        /// build the graph.
        /// </summary>
        public ManagementOfChangeRecord GetExample()
        {
            // Status, current step, field, reason, detail, category and priority are enum members
            // chosen by hand, and nothing here checks that they form a consistent workflow
            // position. The inherent and residual risk levels are also given outright rather than
            // computed from the likelihood and consequence beside them.
            // RecommendationAndCountermeasure is a verbatim string holding Word-style HTML; each
            // doubled quote becomes a single quote, and line breaks stay as written. Its table
            // adds up: 2 rafts of 20 plus 4 of 25 give 140, and removing the 2 of 20 (40) leaves
            // 100, the figure the text then compares with half the maximum POB.
            return new ManagementOfChangeRecord()
            {
                TitleOfChange = "Temporary Unavailability of Liferafts",
                RecordNumber = "MOC/PO/HIP/OCR/2022-001",
                ManagementOfChangeField = Domain.ManagementOfChanges.ManagementOfChangeField.ProductionOperation,
                CreatedDateTime = DateTimeOffset.UtcNow,
                CreatedBy = "User 1",
                ManagementOfChangeStatus = ManagementOfChangeStatus.InitialAndReview,
                ManagementOfChangeCurrentStep = ManagementOfChangeCurrentStep.RiskEvaluation,
                Identification = new Domain.Identifications.Identification()
                {
                    DurationOfChange = 90,
                    ExpiryDate = DateTimeOffset.UtcNow.AddDays(90),
                    DescriptionOfChange = "2 nos. 20-pax capacity liferafts located at HIP Lower Deck East are temporarily downtime due to liferafts reported damaged (canopy in bad condition and CO2 inlet valve flexible hose cracked) and beyond service. The liferafts’ lifespan (19 years) have also reached the manufacturer recommended lifespan of 15 to 20 years. These 2 nos. liferafts will be on downtime until the new liferafts arrived, approx. in 10-week time upon PO issuance. ",
                    EquipmentTagNumber = "Utility water line",
                    ReasonForChange = Domain.Identifications.ReasonForChange.Unavailable,
                    OtherReasonForChange = "",
                    DetailOfChange = Domain.Identifications.DetailOfChange.Temporary,
                    CategoriesOfChange = Domain.Identifications.CategoriesOfChange.Overall,
                    PriorityOfChange = Domain.Identifications.PriorityOfChange.High,
                    SCEAffected = true,
                    SCETagNumber = "LS004"
                },
                RiskEvaluation = new Domain.RiskEvaluations.RiskEvaluation()
                {
                    InheritRiskLikelihood = LikelihoodLevels.Almost_Certain,
                    InheritRiskConsequence = ConsequenceLevels.Minor,
                    InheritRiskRiskLevel = RiskLevels.Low,
                    ResidualRiskLikelihood = LikelihoodLevels.Almost_Certain,
                    ResidualRiskConsequence = ConsequenceLevels.Minor,
                    ResidualRiskRiskLevel = RiskLevels.Medium,
                    RecommendationAndCountermeasure = @"<p class=""MsoNormal"" style=""margin-left:0cm;text-indent:0cm;mso-pagination:none""><span lang=""EN-US"" style=""mso-ascii-font-family:Calibri;mso-hansi-font-family:Calibri;
mso-bidi-font-family:Calibri;color:blue;mso-bidi-font-weight:bold"">There is no
risk of inadequate liferaft capacity during emergencies as the installed
capacity is more than the 50% of max POB in addition to the lifeboat as per PTS
16.72.01 requirement. <o:p></o:p></span></p>

<table class=""MsoTableGrid"" border=""1"" cellspacing=""0"" cellpadding=""0"" style=""border: none;"">
 <tbody><tr style=""mso-yfti-irow:0;mso-yfti-firstrow:yes;height:25.75pt"">
  <td width=""153"" valign=""top"" style=""width: 114.45pt; border-width: 1pt; border-color: black; border-image: initial; background: rgb(255, 242, 204); padding: 0cm 5.4pt; height: 25.75pt;"">
  <p class=""MsoNormal"" align=""center"" style=""margin-left:0cm;text-align:center;
  text-indent:0cm;mso-pagination:none""><b><i><span lang=""EN-US"" style=""mso-ascii-font-family:Calibri;mso-hansi-font-family:Calibri;
  mso-bidi-font-family:Calibri;color:blue"">No. of Liferafts<o:p></o:p></span></i></b></p>
  </td>
  <td width=""94"" valign=""top"" style=""width: 70.7pt; border-top-width: 1pt; border-right-width: 1pt; border-bottom-width: 1pt; border-top-color: black; border-right-color: black; border-bottom-color: black; border-image: initial; border-left: none; background: rgb(255, 242, 204); padding: 0cm 5.4pt; height: 25.75pt;"">
  <p class=""MsoNormal"" align=""center"" style=""margin-left:0cm;text-align:center;
  text-indent:0cm;mso-pagination:none""><b><i><span lang=""EN-US"" style=""mso-ascii-font-family:Calibri;mso-hansi-font-family:Calibri;
  mso-bidi-font-family:Calibri;color:blue"">Quantity<o:p></o:p></span></i></b></p>
  </td>
  <td width=""114"" valign=""top"" style=""width: 85.65pt; border-top-width: 1pt; border-right-width: 1pt; border-bottom-width: 1pt; border-top-color: black; border-right-color: black; border-bottom-color: black; border-image: initial; border-left: none; background: rgb(255, 242, 204); padding: 0cm 5.4pt; height: 25.75pt;"">
  <p class=""MsoNormal"" align=""center"" style=""margin-left:0cm;text-align:center;
  text-indent:0cm;mso-pagination:none""><b><i><span lang=""EN-US"" style=""mso-ascii-font-family:Calibri;mso-hansi-font-family:Calibri;
  mso-bidi-font-family:Calibri;color:blue"">Total Capacity<o:p></o:p></span></i></b></p>
  </td>
  <td width=""225"" valign=""top"" style=""width: 168.7pt; border-top-width: 1pt; border-right-width: 1pt; border-bottom-width: 1pt; border-top-color: black; border-right-color: black; border-bottom-color: black; border-image: initial; border-left: none; background: rgb(255, 242, 204); padding: 0cm 5.4pt; height: 25.75pt;"">
  <p class=""MsoNormal"" align=""center"" style=""margin-left:0cm;text-align:center;
  text-indent:0cm;mso-pagination:none""><b><i><span lang=""EN-US"" style=""mso-ascii-font-family:Calibri;mso-hansi-font-family:Calibri;
  mso-bidi-font-family:Calibri;color:blue"">Remarks<o:p></o:p></span></i></b></p>
  </td>
 </tr>
 <tr style=""mso-yfti-irow:1;height:25.75pt"">
  <td width=""153"" valign=""top"" style=""width: 114.45pt; border-right-width: 1pt; border-bottom-width: 1pt; border-left-width: 1pt; border-right-color: black; border-bottom-color: black; border-left-color: black; border-image: initial; border-top: none; padding: 0cm 5.4pt; height: 25.75pt;"">
  <p class=""MsoNormal"" style=""margin-left:0cm;text-indent:0cm;mso-pagination:
  none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:Calibri;mso-hansi-font-family:
  Calibri;mso-bidi-font-family:Calibri;color:blue;mso-bidi-font-weight:bold"">Original<o:p></o:p></span></i></p>
  </td>
  <td width=""94"" valign=""top"" style=""width: 70.7pt; border-top: none; border-left: none; border-bottom-width: 1pt; border-bottom-color: black; border-right-width: 1pt; border-right-color: black; padding: 0cm 5.4pt; height: 25.75pt;"">
  <p class=""MsoNormal"" align=""center"" style=""margin-left:0cm;text-align:center;
  text-indent:0cm;mso-pagination:none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:
  Calibri;mso-hansi-font-family:Calibri;mso-bidi-font-family:Calibri;
  color:blue;mso-bidi-font-weight:bold"">6<o:p></o:p></span></i></p>
  </td>
  <td width=""114"" valign=""top"" style=""width: 85.65pt; border-top: none; border-left: none; border-bottom-width: 1pt; border-bottom-color: black; border-right-width: 1pt; border-right-color: black; padding: 0cm 5.4pt; height: 25.75pt;"">
  <p class=""MsoNormal"" align=""center"" style=""margin:0cm;text-align:center;
  text-indent:0cm;mso-pagination:none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:
  Calibri;mso-hansi-font-family:Calibri;mso-bidi-font-family:Calibri;
  color:blue;mso-bidi-font-weight:bold"">140<o:p></o:p></span></i></p>
  </td>
  <td width=""225"" valign=""top"" style=""width: 168.7pt; border-top: none; border-left: none; border-bottom-width: 1pt; border-bottom-color: black; border-right-width: 1pt; border-right-color: black; padding: 0cm 5.4pt; height: 25.75pt;"">
  <p class=""MsoNormal"" style=""margin:0cm;text-indent:0cm;mso-pagination:none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:Calibri;mso-hansi-font-family:Calibri;
  mso-bidi-font-family:Calibri;color:blue;mso-bidi-font-weight:bold"">2 nos.
  20-pax capacity,<o:p></o:p></span></i></p>
  <p class=""MsoNormal"" style=""margin-left:0cm;text-indent:0cm;mso-pagination:
  none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:Calibri;mso-hansi-font-family:
  Calibri;mso-bidi-font-family:Calibri;color:blue;mso-bidi-font-weight:bold"">4
  nos. 25-pax capacity<o:p></o:p></span></i></p>
  </td>
 </tr>
 <tr style=""mso-yfti-irow:2;height:25.75pt"">
  <td width=""153"" valign=""top"" style=""width: 114.45pt; border-right-width: 1pt; border-bottom-width: 1pt; border-left-width: 1pt; border-right-color: black; border-bottom-color: black; border-left-color: black; border-image: initial; border-top: none; padding: 0cm 5.4pt; height: 25.75pt;"">
  <p class=""MsoNormal"" style=""margin-left:0cm;text-indent:0cm;mso-pagination:
  none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:Calibri;mso-hansi-font-family:
  Calibri;mso-bidi-font-family:Calibri;color:blue;mso-bidi-font-weight:bold"">Downtime<o:p></o:p></span></i></p>
  </td>
  <td width=""94"" valign=""top"" style=""width: 70.7pt; border-top: none; border-left: none; border-bottom-width: 1pt; border-bottom-color: black; border-right-width: 1pt; border-right-color: black; padding: 0cm 5.4pt; height: 25.75pt;"">
  <p class=""MsoNormal"" align=""center"" style=""margin-left:0cm;text-align:center;
  text-indent:0cm;mso-pagination:none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:
  Calibri;mso-hansi-font-family:Calibri;mso-bidi-font-family:Calibri;
  color:blue;mso-bidi-font-weight:bold"">2<o:p></o:p></span></i></p>
  </td>
  <td width=""114"" valign=""top"" style=""width: 85.65pt; border-top: none; border-left: none; border-bottom-width: 1pt; border-bottom-color: black; border-right-width: 1pt; border-right-color: black; padding: 0cm 5.4pt; height: 25.75pt;"">
  <p class=""MsoNormal"" align=""center"" style=""margin-left:0cm;text-align:center;
  text-indent:0cm;mso-pagination:none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:
  Calibri;mso-hansi-font-family:Calibri;mso-bidi-font-family:Calibri;
  color:blue;mso-bidi-font-weight:bold"">40<o:p></o:p></span></i></p>
  </td>
  <td width=""225"" valign=""top"" style=""width: 168.7pt; border-top: none; border-left: none; border-bottom-width: 1pt; border-bottom-color: black; border-right-width: 1pt; border-right-color: black; padding: 0cm 5.4pt; height: 25.75pt;"">
  <p class=""MsoNormal"" style=""margin-left:0cm;text-indent:0cm;mso-pagination:
  none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:Calibri;mso-hansi-font-family:
  Calibri;mso-bidi-font-family:Calibri;color:blue;mso-bidi-font-weight:bold"">20-pax
  capacity<o:p></o:p></span></i></p>
  </td>
 </tr>
 <tr style=""mso-yfti-irow:3;mso-yfti-lastrow:yes;height:25.1pt"">
  <td width=""153"" valign=""top"" style=""width: 114.45pt; border-right-width: 1pt; border-bottom-width: 1pt; border-left-width: 1pt; border-right-color: black; border-bottom-color: black; border-left-color: black; border-image: initial; border-top: none; padding: 0cm 5.4pt; height: 25.1pt;"">
  <p class=""MsoNormal"" style=""margin-left:0cm;text-indent:0cm;mso-pagination:
  none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:Calibri;mso-hansi-font-family:
  Calibri;mso-bidi-font-family:Calibri;color:blue;mso-bidi-font-weight:bold"">Remaining<o:p></o:p></span></i></p>
  </td>
  <td width=""94"" valign=""top"" style=""width: 70.7pt; border-top: none; border-left: none; border-bottom-width: 1pt; border-bottom-color: black; border-right-width: 1pt; border-right-color: black; padding: 0cm 5.4pt; height: 25.1pt;"">
  <p class=""MsoNormal"" align=""center"" style=""margin-left:0cm;text-align:center;
  text-indent:0cm;mso-pagination:none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:
  Calibri;mso-hansi-font-family:Calibri;mso-bidi-font-family:Calibri;
  color:blue;mso-bidi-font-weight:bold"">4<o:p></o:p></span></i></p>
  </td>
  <td width=""114"" valign=""top"" style=""width: 85.65pt; border-top: none; border-left: none; border-bottom-width: 1pt; border-bottom-color: black; border-right-width: 1pt; border-right-color: black; padding: 0cm 5.4pt; height: 25.1pt;"">
  <p class=""MsoNormal"" align=""center"" style=""margin-left:0cm;text-align:center;
  text-indent:0cm;mso-pagination:none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:
  Calibri;mso-hansi-font-family:Calibri;mso-bidi-font-family:Calibri;
  color:blue;mso-bidi-font-weight:bold"">100<o:p></o:p></span></i></p>
  </td>
  <td width=""225"" valign=""top"" style=""width: 168.7pt; border-top: none; border-left: none; border-bottom-width: 1pt; border-bottom-color: black; border-right-width: 1pt; border-right-color: black; padding: 0cm 5.4pt; height: 25.1pt;"">
  <p class=""MsoNormal"" style=""margin-left:0cm;text-indent:0cm;mso-pagination:
  none""><i><span lang=""EN-US"" style=""mso-ascii-font-family:Calibri;mso-hansi-font-family:
  Calibri;mso-bidi-font-family:Calibri;color:blue;mso-bidi-font-weight:bold"">25-pax
  capacity<o:p></o:p></span></i></p>
  </td>
 </tr>
</tbody></table>

<p class=""MsoNormal"" style=""margin:0cm;text-indent:0cm;mso-pagination:none""><span lang=""EN-US"" style=""font-size:10.0pt;mso-fareast-font-family:&quot;MS Gothic&quot;;
mso-bidi-font-family:Arial;color:blue;mso-font-kerning:1.0pt;mso-fareast-language:
JA;mso-bidi-font-weight:bold"">&nbsp;</span></p>

<p class=""MsoNormal"" align=""left"" style=""margin-left: 0cm; text-indent: 0cm;""><span lang=""EN-GB"" style=""mso-bidi-font-size:
12.0pt;mso-fareast-font-family:&quot;MS Gothic&quot;;mso-bidi-font-family:Arial;
color:blue;mso-font-kerning:1.0pt;mso-ansi-language:EN-GB;mso-fareast-language:
JA;mso-bidi-font-weight:bold"">Total liferaft capacity of 100 pax is more than
50% of max. POB (72 pax with Games Room in operation). <o:p></o:p></span></p>

<p class=""MsoNormal"" style=""margin-left:0cm;text-indent:0cm;mso-pagination:none""><span lang=""EN-GB"" style=""mso-bidi-font-size:12.0pt;mso-fareast-font-family:&quot;MS Gothic&quot;;
mso-bidi-font-family:Arial;color:blue;mso-font-kerning:1.0pt;mso-ansi-language:
EN-GB;mso-fareast-language:JA;mso-bidi-font-weight:bold"">Besides, no change in
means of evacuation during emergency (Primary: TEMPSC, Secondary: Liferaft at
alternative muster station). Alternative muster station located at HIP South
End is still equipped with 3 nos. 25-pax capacity liferaft. Any change of alternative
muster station during SIMOPS activity (i.e. utilize HIP East Liferaft Station
as alternative muster station) shall be specified in site specific procedure. <o:p></o:p></span></p>

<p class=""MsoNormal"" align=""left"" style=""margin: 0cm; text-indent: 0cm;""><span lang=""EN-GB"" style=""mso-bidi-font-size:12.0pt;
mso-fareast-font-family:&quot;MS Gothic&quot;;mso-bidi-font-family:Arial;color:blue;
mso-font-kerning:1.0pt;mso-ansi-language:EN-GB;mso-fareast-language:JA;
mso-bidi-font-weight:bold"">Recommended mitigation as follow (Refer to HAZID
worksheet attached for details):-<o:p></o:p></span></p>

<p class=""MsoListParagraphCxSpFirst"" align=""left"" style=""text-indent: -18pt;""><!--[if !supportLists]--><span lang=""EN-GB"" style=""mso-bidi-font-size:12.0pt;mso-fareast-font-family:Calibri;
mso-fareast-theme-font:minor-latin;mso-bidi-font-family:Calibri;mso-bidi-theme-font:
minor-latin;color:blue;mso-font-kerning:1.0pt;mso-ansi-language:EN-GB;
mso-fareast-language:JA;mso-bidi-font-weight:bold"">(1)<span style=""font-variant-numeric: normal; font-variant-east-asian: normal; font-stretch: normal; font-size: 7pt; line-height: normal; font-family: &quot;Times New Roman&quot;;"">&nbsp;&nbsp; </span></span><!--[endif]--><span lang=""EN-GB"" style=""mso-bidi-font-size:12.0pt;mso-fareast-font-family:&quot;MS Gothic&quot;;
mso-bidi-font-family:Arial;color:blue;mso-font-kerning:1.0pt;mso-ansi-language:
EN-GB;mso-fareast-language:JA;mso-bidi-font-weight:bold"">To consider liferaft
rental/spare liferaft installation for 22S1, subject to total POB.<o:p></o:p></span></p>

<p class=""MsoListParagraphCxSpMiddle"" align=""left"" style=""text-indent: -18pt;""><!--[if !supportLists]--><span lang=""EN-GB"" style=""mso-bidi-font-size:12.0pt;mso-fareast-font-family:Calibri;
mso-fareast-theme-font:minor-latin;mso-bidi-font-family:Calibri;mso-bidi-theme-font:
minor-latin;color:blue;mso-font-kerning:1.0pt;mso-ansi-language:EN-GB;
mso-fareast-language:JA;mso-bidi-font-weight:bold"">(2)<span style=""font-variant-numeric: normal; font-variant-east-asian: normal; font-stretch: normal; font-size: 7pt; line-height: normal; font-family: &quot;Times New Roman&quot;;"">&nbsp;&nbsp; </span></span><!--[endif]--><span lang=""EN-GB"" style=""mso-bidi-font-size:12.0pt;mso-fareast-font-family:&quot;MS Gothic&quot;;
mso-bidi-font-family:Arial;color:blue;mso-font-kerning:1.0pt;mso-ansi-language:
EN-GB;mso-fareast-language:JA;mso-bidi-font-weight:bold"">Conduct emergency
drill to ensure all HIP personnel aware of the muster &amp; alternative muster
station. <o:p></o:p></span></p>

<p class=""MsoListParagraphCxSpLast"" align=""left"" style=""text-indent: -18pt;""><!--[if !supportLists]--><span lang=""EN-GB"" style=""mso-bidi-font-size:12.0pt;mso-fareast-font-family:Calibri;
mso-fareast-theme-font:minor-latin;mso-bidi-font-family:Calibri;mso-bidi-theme-font:
minor-latin;color:blue;mso-font-kerning:1.0pt;mso-ansi-language:EN-GB;
mso-fareast-language:JA;mso-bidi-font-weight:bold"">(3)<span style=""font-variant-numeric: normal; font-variant-east-asian: normal; font-stretch: normal; font-size: 7pt; line-height: normal; font-family: &quot;Times New Roman&quot;;"">&nbsp;&nbsp; </span></span><!--[endif]--><span lang=""EN-GB"" style=""mso-bidi-font-size:12.0pt;mso-fareast-font-family:&quot;MS Gothic&quot;;
mso-bidi-font-family:Arial;color:blue;mso-font-kerning:1.0pt;mso-ansi-language:
EN-GB;mso-fareast-language:JA;mso-bidi-font-weight:bold"">Medic to inform the
personnel on unavailability of liferaft at HIP East during arrival Safety Video
Briefing.123<o:p></o:p></span></p>"
                },
                Endorsement = new Domain.Endorsements.Endorsement()
                {
                    ManagerApprovals = new List<Domain.ManagementOfChanges.ManagerApproval>()
                    {
                        new Domain.ManagementOfChanges.ManagerApproval()
                        {
                                // Each ManagerApproval in the endorsement list wraps one Approver,
                                // which carries the comment, name, designation, signature and
                                // date. The sample leaves Comment and Signature as empty strings
                                // rather than null, so readers of the schema see those fields as
                                // strings. Because Endorsement holds a list, further approvals
                                // would be added as more items of the same shape.
                                Approver=new Domain.ManagementOfChanges.Approver()
                                {
                                        Comment="",
                                        Name="Alex Morgan",
                                        Designation="Manager, Operation",
                                        Signature="",
                                        Date= DateTimeOffset.UtcNow
                                }
                        }
                    }
                },
                AuthorisationAndApproval = new Domain.AuthorisationAndApprovals.AuthorisationAndApproval()
                {
                    ManagerApprovals = new List<Domain.ManagementOfChanges.ManagerApproval>()
                    {
                        new Domain.ManagementOfChanges.ManagerApproval()
                        {
                                // AuthorisationAndApproval uses the same ManagerApproval and
                                // Approver shape as the endorsement section; both take
                                // ManagerApproval from the ManagementOfChanges namespace. The
                                // sample again has a single approver with a different designation,
                                // and its Date is read from the clock at build time.
                                Approver=new Domain.ManagementOfChanges.Approver()
                                {
                                        Comment="",
                                        Name="Jordan Lee",
                                        Designation="Offshore Installation Manager",
                                        Signature="",
                                        Date= DateTimeOffset.UtcNow
                                }
                        }
                    }
                },
                Extensions = new List<Domain.Extensions.Extension>()
                {
                    new Domain.Extensions.Extension()
                    {
                        // There is one extension entry, numbered 1, with DurationExtended set to
                        // 0, so the sample shows the extension structure with a zero extension
                        // length. ReviewDate is also taken from UtcNow. C# allows the trailing
                        // comma after the last initializer, and it has no effect.
                        ExtensionNo = 1,
                        DurationExtended = 0,
                        ReviewDate = DateTimeOffset.UtcNow,
                    }
                },
                CloseOut = new Domain.CloseOuts.CloseOut()
                {
                    CloseOutState = Domain.CloseOuts.CloseOutState.Completed,
                    Date = DateTimeOffset.UtcNow,
                    ManagerApprovals = new List<Domain.ManagementOfChanges.ManagerApproval>()
                    {
                        new Domain.ManagementOfChanges.ManagerApproval()
                        {
                                // The close-out section sets its state to Completed and dates it
                                // now. Its single Approver has every text field set to an empty
                                // string, so only Date carries a value and the sample shows the
                                // fields present but blank.
                                Approver=new Domain.ManagementOfChanges.Approver()
                                {
                                        Comment="",
                                        Name="",
                                        Designation="",
                                        Signature="",
                                        Date= DateTimeOffset.UtcNow
                                }
                        }
                    }
                }
            };
        }
    }
}
