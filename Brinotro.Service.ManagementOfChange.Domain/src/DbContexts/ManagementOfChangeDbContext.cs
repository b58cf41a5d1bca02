using System;
using Brinotro.Service.ManagementOfChange.Domain.DefaultApprovers;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;
using Brinotro.Service.ManagementOfChange.Domain.SCEElements;
using Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.ManagementOfChange.Domain.DbContexts;

/// <summary>
/// Entity Framework Core context for change records, operating instructions, yearly record numbers,
/// default approvers and the seeded catalogue of safety-critical element groups and elements.
/// </summary>
public class ManagementOfChangeDbContext : DbContext
{
    /// <summary>
    /// Options arrive from the caller's registration. The context itself chooses no provider or
    /// connection.
    /// </summary>
    public ManagementOfChangeDbContext(DbContextOptions<ManagementOfChangeDbContext> options) : base(options)
    {
    }

    /// <summary>
    /// Each set is virtual so that a derived context or a mocking library can override it.
    /// </summary>
    public virtual DbSet<ManagementOfChangeRecord> ManagementOfChangeRecords { get; set; }
    public virtual DbSet<SCEElementGroupRecord> SCEElementGroupRecords { get; set; }
    public virtual DbSet<SCEElementRecord> SCEElementRecords { get; set; }
    public virtual DbSet<OperationInstructionRecord> OperationInstructionRecords { get; set; }
    public virtual DbSet<YearlyFacilityRecordNumber> YearlyFacilityRecordNumbers { get; set; }
    public virtual DbSet<DefaultApprover> DefaultApprovers { get; set; }

    /// <summary>
    /// Builds the model in three steps: the base configuration, each entity's own mapping, then the
    /// seed rows. Each mapping step is a static method on the entity type, and these run before any
    /// HasData call, so the seed rows are matched against keys and columns that are already
    /// configured.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // This call must stay first so the entity mappings below can extend or override what the
        // base class sets up.
        base.OnModelCreating(modelBuilder);
        // The entity mappings touch separate entity types, so their order among themselves is not
        // significant. They must all run before the seeding below.
        ManagementOfChangeRecord.OnModelCreating(modelBuilder);
        SCEElementGroupRecord.OnModelCreating(modelBuilder);
        SCEElementRecord.OnModelCreating(modelBuilder);
        OperationInstructionRecord.OnModelCreating(modelBuilder);
        YearlyFacilityRecordNumber.OnModelCreating(modelBuilder);
        DefaultApprover.OnModelCreating(modelBuilder);
        
        // Seed rows carry this fixed time, so every build of the model holds the same seed data and
        // a migration does not rewrite the seeded rows.
        var seedCreatedDateTime = new DateTimeOffset(2022, 1, 1, 0, 0, 0, TimeSpan.Zero);

        #region SCE Element Groups

        // The group ids come from the position of each group in this sequence: SI=1, PC=2, IC=3,
        // DS=4, PS=5, SD=6, ER=7, LS=8. Seed data is matched to existing rows by key. Inserting a
        // group in the middle would therefore renumber every later group, and the migration would
        // rewrite those rows, breaking any record that points to them. Add new groups at the end.
        var groupId = 0;
        // The "System" creator marks a row as seeded rather than entered by a user.
        var SIGroup = new SCEElementGroupRecord
            { Id = ++groupId, Name = "Structural Integrity (SI)", CreatedDateTime = seedCreatedDateTime, CreatedBy = "System" };
        var PCGroup = new SCEElementGroupRecord
            { Id = ++groupId, Name = "Process Containment (PC)", CreatedDateTime = seedCreatedDateTime, CreatedBy = "System" };
        var ICGroup = new SCEElementGroupRecord
            { Id = ++groupId, Name = "Ignition Control (IC)", CreatedDateTime = seedCreatedDateTime, CreatedBy = "System" };
        var DSGroup = new SCEElementGroupRecord
            { Id = ++groupId, Name = "Detection System (DS)", CreatedDateTime = seedCreatedDateTime, CreatedBy = "System" };
        var PSGroup = new SCEElementGroupRecord
            { Id = ++groupId, Name = "Protection System (PS)", CreatedDateTime = seedCreatedDateTime, CreatedBy = "System" };
        var SDGroup = new SCEElementGroupRecord
            { Id = ++groupId, Name = "Shutdown System (SD)", CreatedDateTime = seedCreatedDateTime, CreatedBy = "System" };
        var ERGroup = new SCEElementGroupRecord
            { Id = ++groupId, Name = "Emergency Response (ER)", CreatedDateTime = seedCreatedDateTime, CreatedBy = "System" };
        var LSGroup = new SCEElementGroupRecord
            { Id = ++groupId, Name = "Life Saving (LS)", CreatedDateTime = seedCreatedDateTime, CreatedBy = "System" };
        // Each group is registered separately, but the effect is the same as one HasData call with
        // all eight. The element seed below reads these same objects for their Id values, so each
        // group must be built before the element list.
        modelBuilder.Entity<SCEElementGroupRecord>().HasData(SIGroup);
        modelBuilder.Entity<SCEElementGroupRecord>().HasData(PCGroup);
        modelBuilder.Entity<SCEElementGroupRecord>().HasData(ICGroup);
        modelBuilder.Entity<SCEElementGroupRecord>().HasData(DSGroup);
        modelBuilder.Entity<SCEElementGroupRecord>().HasData(PSGroup);
        modelBuilder.Entity<SCEElementGroupRecord>().HasData(SDGroup);
        modelBuilder.Entity<SCEElementGroupRecord>().HasData(ERGroup);
        modelBuilder.Entity<SCEElementGroupRecord>().HasData(LSGroup);

        #endregion
        
        #region SCE Elements
        // This counter is separate from the group counter, so element ids start again at 1 and are
        // unrelated to group ids. The id comes only from list position and not from SCECode. For
        // example, PC013 follows PC008 and simply takes the next number.
        var elementId = 0;
        // There are 54 elements, numbered in list order: SI 1–3, PC 4–12, IC 13–17, DS 18–20, PS
        // 21–32, SD 33–39, ER 40–50, LS 51–54. A new element placed anywhere except the end shifts
        // the ids of everything after it. The migration then updates those rows in place, so any
        // change record that stores an element id would point to a different element. Append new
        // entries at the end, even if that breaks the grouping by region.
        modelBuilder.Entity<SCEElementRecord>().HasData(new[]
        {
            #region SI
            new SCEElementRecord()
            {
                // SCEGroupId is read from the group object and not written as a literal, so
                // reordering the group declarations changes this foreign key along with the group
                // ids.
                Id = ++elementId, SCEGroupId = SIGroup.Id, SCECode = "SI001", SCEName = "Structure (Subsea Jacket/ Foundation/ Piles etc.)", 
                SCEDescription = "To provide structural support to the riser and topside facilities for the design life of the installation under operating conditions and reasonably likely accidental scenarios.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = SIGroup.Id, SCECode = "SI002", SCEName = "Topside Primary Structure", 
                SCEDescription = "To provide and maintain support to personnel and SCEs for the design life of the installation under operating conditions, extreme environmental conditions and reasonably likely accidental scenarios. To provide a safe landing area for helicopters arriving and departing the installation and to facilitate the evacuation of personnel from the installation to the nearest place of safety.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = SIGroup.Id, SCECode = "SI003", SCEName = "Heavy Lift Cranes and Mechanical Handling Equipment", 
                SCEDescription = "To maintain suitable integrity so that loads, or any lifting components, do not fail in a manner that could cause or contribute to a major accident.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            #endregion
            #region PC
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PCGroup.Id, SCECode = "PC001", SCEName = "Pressure Vessel", 
                SCEDescription = "To maintain integrity of the pressure containment system.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PCGroup.Id, SCECode = "PC002", SCEName = "Heat Exchanger", 
                SCEDescription = "To maintain integrity of the pressure containment system.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PCGroup.Id, SCECode = "PC003", SCEName = "Rotating Equipment", 
                SCEDescription = "To maintain leak tight integrity. To ensure no catastrophic failure of component parts that could result in a major accident.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PCGroup.Id, SCECode = "PC004", SCEName = "Tanks", 
                SCEDescription = "To contain hydrocarbon and chemical inventories within the envelope of the production facilities during normal and upset conditions.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PCGroup.Id, SCECode = "PC005", SCEName = "Hydrocarbon Piping", 
                SCEDescription = "To maintain the integrity of pipework including instrument tubing & flexible hoses which contain flammable, or explosive liquid or gas.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PCGroup.Id, SCECode = "PC006", SCEName = "Pipeline and Risers", 
                SCEDescription = "To maintain integrity of the pressure envelope.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PCGroup.Id, SCECode = "PC007", SCEName = "Relief System", 
                SCEDescription = "To prevent a loss of containment of process fluids in upset conditions & the controlled disposal of hydrocarbon fluids.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PCGroup.Id, SCECode = "PC008", SCEName = "Wells’ Hydrocarbon Containment", 
                SCEDescription = "To contain hydrocarbons & other hazardous substances, & to isolate the well in response to an upset/abnormal event (well cementing & casing).",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PCGroup.Id, SCECode = "PC013", SCEName = "Well Intervention/ Well Control Equipment", 
                SCEDescription = "To provide a means of detecting and hydrostatically controlling an influx of well fluid / gas, to prevent a blow-out / loss of well control. To provide an alternative, independently powered means of controlling the well.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            #endregion
            #region IC
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ICGroup.Id, SCECode = "IC002", SCEName = "Non- Hazardous Area Ventilation", 
                SCEDescription = "To minimize the build-up of flammable environment in non-hazardous areas.HVAC system includes inlets, dampers, fans and ducting. It is provided to prevent the ingress or build-up of flammable gas-air mixtures or life threatening atmosphere into the non-hazardous areas i.e. the Living Quarters and Battery Room.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ICGroup.Id, SCECode = "IC003", SCEName = "Certified (Ex-rated) Electrical Equipment", 
                SCEDescription = "To minimise the likelihood of ignition from electrical equipment in hazardous areas. Certified electrical equipment are installed in hazardous areas on HIP to avoid ignition of flammable gas or oil mist. The selection of suitable electrical equipment is based on the hazardous area classification of the facility. The selection of suitable electrical equipment is based on the hazardous are classification of the plant.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ICGroup.Id, SCECode = "IC005", SCEName = "Electrical Earthing Continuity (Earth Bonding) ", 
                SCEDescription = "To minimise the likelihood of ignition from lightning and static discharge in hazardous areas.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ICGroup.Id, SCECode = "IC006", SCEName = "Fuel Gas Purge System", 
                SCEDescription = "To provide positive pressure within the flare to prevent oxygen ingress & the possibility of deflagration within the flare system.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ICGroup.Id, SCECode = "IC008", SCEName = "Miscellaneous Ignition Control Component", 
                SCEDescription = "To minimise the risk of a source ignition in a hazardous area. Flame arrestors are installed at atmospheric vents is provided to stop flame flashing back in the vessel in case of ignition.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            #endregion
            #region DS
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = DSGroup.Id, SCECode = "DS001", SCEName = "Fire & Gas Detection", 
                SCEDescription = "To detect all flammable gas accumulations, oil mist accumulations, the presence of toxic gases (including asphyxiates) & all fire & initiate an executive action. (Combustible Gas, H2 Gas Detector, Flame, smoke and heat detector).",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = DSGroup.Id, SCECode = "DS002", SCEName = "Security Systems (CCTV)", 
                SCEDescription = "The security systems provide an additional level of surveillance and control. It could reduce the likelihood of damage to equipment or harm to people. (CCTV System).",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = DSGroup.Id, SCECode = "DS003", SCEName = "Water-in Condensate/ Gas", 
                SCEDescription = "Water in Condensate detection system is provided to prevent excessive corrosion in downstream equipment or hydrate blockage. condensate analyzer, water-in-condensate analyzer/moisture analyser to ensure the export line meets the export specification requirement.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            #endregion
            #region PS
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PSGroup.Id, SCECode = "PS002", SCEName = "Explosion Protection", 
                SCEDescription = "To limit the effect of a fire and/or an explosion. (The blast wall, blast-rated decks and blast shields).",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PSGroup.Id, SCECode = "PS003", SCEName = "Helideck Fire Fighting System", 
                SCEDescription = "To supply AFFF to the helideck area in case of fire.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PSGroup.Id, SCECode = "PS004", SCEName = "Firewater Pump", 
                SCEDescription = "To provide fire water on demand to extinguish or limit the spread & effects of a fire.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PSGroup.Id, SCECode = "PS005", SCEName = "Fire Main and Other Distribution System", 
                SCEDescription = "To distribute sufficient fire water to all fire water systems.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PSGroup.Id, SCECode = "PS006", SCEName = "Passive Fire Protection", 
                SCEDescription = "To limit the effect of a fire on structure, safety systems and personnel. PFP system provide adequate thermal protection to the object or area from the identified fire hazards for the required resistance period.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PSGroup.Id, SCECode = "PS007", SCEName = "Gaseous Fire Protection System", 
                SCEDescription = "To mitigate the effects of a fire & to prevent escalation of fires in enclosed areas. CO2 Fire Suppression System is available at all turbine enclosures and generators on HIP.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PSGroup.Id, SCECode = "PS009", SCEName = "Sprinkler Systems", 
                SCEDescription = "To control or extinguish localised fires & to prevent escalation of fires. The wet type sprinkler system is connected to the ring main on HIP for the protection of all the accommodation spaces and Middle Deck Rooms.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PSGroup.Id, SCECode = "PS010", SCEName = "Power Management System", 
                SCEDescription = "To maintain the power system stability when excessive loads are connected by load sharing and shedding. PMS is required to ensure reliable and stable power supply by balancing power demands with the available power supply, thus preventing disturbances or even blackouts during operations.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PSGroup.Id, SCECode = "PS013", SCEName = "Chemical Injection Systems", 
                SCEDescription = "To ensure chemical injection application complies with design intent to minimise internal corrosion.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PSGroup.Id, SCECode = "PS014", SCEName = "Navigation Aids - Aircraft ", 
                SCEDescription = "To alert aircraft of the position of the installations so that they may take timely action to avoid the area  thus decrease the likelihood of helicopter collision with the installation.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PSGroup.Id, SCECode = "PS015", SCEName = "Collision Avoidance Systems – Marine Nav. Aids", 
                SCEDescription = "To prevent ship / boat collision with the installation by alerting marine vessels of the position of the installation navigational lights.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = PSGroup.Id, SCECode = "PS016", SCEName = "Metocean Data Gathering Systems", 
                SCEDescription = "To alert personnel to adverse weather by providing accurate, continuous, real time metocean data for decision making when conducting weather sensitive activities to help prevent weather related incidents. meteorological sensors to measure wind speed, wind direction and visibility.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            #endregion
            #region SD
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = SDGroup.Id, SCECode = "SD001", SCEName = "Emergency Shutdown (ESD) Control System", 
                SCEDescription = "To achieve safe shutdown, of plant & equipment, to prevent or mitigate the consequences of the release of a Major Hazard.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = SDGroup.Id, SCECode = "SD002", SCEName = "Emergency Depressurization System (Blowdown)", 
                SCEDescription = "To prevent major escalation during fire incident by; preventing the rupture of process equipment or pipework which may suffer a decrease in mechanical strength due to the exposure or impact from an external source of heat or fire, ensuring a rapid reduction in the size of any hydrocarbon inventory.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = SDGroup.Id, SCECode = "SD004", SCEName = "Well Isolation (SSV, SCSSV)", 
                SCEDescription = "To isolate the well in response to an upset/abnormal event. operations of the surface controlled sub-surface safety valve (SCSSV), surface safety valve (SSV) and wing valve (WV).",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = SDGroup.Id, SCECode = "SD005", SCEName = "Pipeline Isolation Valve (Riser)", 
                SCEDescription = "To reduce the inventory released in the event of a Major Hazard release. In the event of topside leaks, the pipeline (export line) inventory will be isolated by on-deck riser ESD valve to reduce potential consequences and escalation likelihood.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = SDGroup.Id, SCECode = "SD006", SCEName = "Emergency Shutdown Valve (ESDV)", 
                SCEDescription = "To shut down the process in response to a hazardous situation & also to prevent a major incident. ESD valves provide isolation of a particular leaking section; therefore limiting the release inventory. The closure time and passing rate of these valves must be measured, recorded and compared against the defined performance standard. All ESDV are fail-closed.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = SDGroup.Id, SCECode = "SD008", SCEName = "Drilling Well Control Equipment", 
                SCEDescription = "To contain hydrocarbons and other hazardous substances and isolate the well in response to any upset or abnormal event. Drilling Blowout Preventer (BOP), Choke Manifold, Diverters, Kelly Cocks and Stabin Valves and etc. are required during drilling operations.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = SDGroup.Id, SCECode = "SD009", SCEName = "Instrument Air", 
                SCEDescription = "To prevent an unplanned and / or out-of sequence operation of safety critical air controlled equipment, such as emergency shutdown valves.-Instrument Air System.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            #endregion
            #region ER
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ERGroup.Id, SCECode = "ER001", SCEName = "Temporary Refuge/ Primary Muster Area", 
                SCEDescription = "The arrangements for TR should provide sufficient protection to enable people to muster safely, to permit the emergency to be assessed, & to allow the appropriate parts of the emergency response plan to be executed during a major incident.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ERGroup.Id, SCECode = "ER002", SCEName = "Escape Routes", 
                SCEDescription = "To provide all personnel, including those injured, at least one passable escape route from all potentially manned areas to a place of safety.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ERGroup.Id, SCECode = "ER003", SCEName = "Emergency/ Escape Lighting", 
                SCEDescription = "To provide adequate illumination at emergency response locations & escape routes in the event of a major incident.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ERGroup.Id, SCECode = "ER004", SCEName = "Internal, External and Emergency Communications", 
                SCEDescription = "To ensure that all personnel on board or at site at any location are made aware of any need for mustering or abandonment once the decision has been made. To ensure that the communication systems & information required for emergency response control, plant evacuation, & with all external parties identified in the emergency plan, are available.\r\nPlatform PA System\r\nDigital Microwave Radio (DMR)\r\nVHF Radio system (and SSB Radio)\r\nSatellite Phone System.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ERGroup.Id, SCECode = "ER005", SCEName = "Uninterruptable Power Supply (UPS)", 
                SCEDescription = "To provide uninterruptable power supply to the vital services during a major incident when normal power fails.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ERGroup.Id, SCECode = "ER006", SCEName = "Helicopter Facilities", 
                SCEDescription = "To avoid collision of the helicopter with the installation. To facilitate the evacuation of personnel from the facilities to the nearest place of safety.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ERGroup.Id, SCECode = "ER007", SCEName = "Emergency Power (Emergency Diesel Generator)", 
                SCEDescription = "To provide an emergency power supply to support essential and emergency facilities during an emergency following loss of the normal power supply.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ERGroup.Id, SCECode = "ER008", SCEName = "Manual Fire Fighting Equipment", 
                SCEDescription = "To fight fire during emergency & also prevent escalation of fire.\r\nDry Powder – All hydrocarbon process areas/ Mechanical w/shop / transformer area / Main Deck North rooms (radio & store room / MCC & Switchgear room, CCR) / Utility areas / Helideck / LQ roof deck / Galley and helideck.\r\nCarbon Dioxide (CO2) – LQ roof deck / LQ electrical room / MDN rooms (electrical w/shop / transformer area / radio room / MCC & Switchgear room /CCR / battery room / UPS room) and helideck.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ERGroup.Id, SCECode = "ER009", SCEName = "Process Control & Alarms", 
                SCEDescription = "To maintain & control process parameters & highlight deviations from normal operating limit.\r\nDistributed Control System (DCS);\r\nAlarm and Shutdown System (ASD);\r\nFire and Gas System (FGS);\r\nHVAC.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ERGroup.Id, SCECode = "ER010", SCEName = "Bunding and Drains (Hazardous and Non-Hazardous)", 
                SCEDescription = "To prevent escalation of an incident following loss of containment, fire and/or explosion by removing or containing flammable liquid from hazardous areas.\r\nOpen Drain System\r\nHazardous Open Drains\r\nNon Hazardous Open Drains.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = ERGroup.Id, SCECode = "ER011", SCEName = "Oil Spill Contingency (Oil Spill Combat Equipment)", 
                SCEDescription = "To limits the consequences of oil leak to the environment.\r\nThe Oil Spill Combat Equipment is provided on standby vessel at HIP to contain and clean-up (recovery) minor oil spillage event.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            #endregion
            #region LS
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = LSGroup.Id, SCECode = "LS001", SCEName = "Personal Survival Equipment (PSE)", 
                SCEDescription = "To provide all personnel a means of escaping from a Major Hazard with suitable protective clothing & equipment. To provide personnel within emergency response roles with suitable protective clothing & equipment.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = LSGroup.Id, SCECode = "LS002", SCEName = "Rescue Facilities (Standby Vessel)", 
                SCEDescription = "To provide a good prospect of successfully rescuing casualties following immediate notification of their entry to the sea, under conditions which the need to rescue personnel from the sea is likely to occur.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = LSGroup.Id, SCECode = "LS003", SCEName = "TEMPSC/ Lifeboats", 
                SCEDescription = "To facilitate a means of evacuation of personnel, independent of external resources.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            new SCEElementRecord()
            {
                Id = ++elementId, SCEGroupId = LSGroup.Id, SCECode = "LS004", SCEName = "Alternate Means of Escape (Liferafts, Rope Ladders)", 
                SCEDescription = "To have a variety of means to facilitate escape to sea of personnel from the installation when primary & secondary means are unavailable.",
                CreatedDateTime = seedCreatedDateTime, CreatedBy = "System"
                
            },
            #endregion
        });
        #endregion
    }
}
