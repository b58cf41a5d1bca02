namespace Brinotro.Core.Clients.EPRFAPI
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum UnitOfMeasure

    {
        [System.Runtime.Serialization.EnumMember(Value = @"Bag")]
        Bag = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Box")]
        Box = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Btl")]
        Btl = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Ay")]
        Ay = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Can")]
        Can = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"Cyl")]
        Cyl = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"Day")]
        Day = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"Doz")]
        Doz = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"Drum")]
        Drum = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"Ea")]
        Ea = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"Ft")]
        Ft = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"Gallon")]
        Gallon = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"Hour")]
        Hour = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"Jt")]
        Jt = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"Lbs")]
        Lbs = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"Lt")]
        Lt = 15,

        [System.Runtime.Serialization.EnumMember(Value = @"Lumpsum")]
        Lumpsum = 16,

        [System.Runtime.Serialization.EnumMember(Value = @"Meter")]
        Meter = 17,

        [System.Runtime.Serialization.EnumMember(Value = @"Month")]
        Month = 18,

        [System.Runtime.Serialization.EnumMember(Value = @"Pail")]
        Pail = 19,

        [System.Runtime.Serialization.EnumMember(Value = @"Pcs")]
        Pcs = 20,

        [System.Runtime.Serialization.EnumMember(Value = @"Pk")]
        Pk = 21,

        [System.Runtime.Serialization.EnumMember(Value = @"Roll")]
        Roll = 22,

        [System.Runtime.Serialization.EnumMember(Value = @"St")]
        St = 23,

        [System.Runtime.Serialization.EnumMember(Value = @"Tn")]
        Tn = 24,

        [System.Runtime.Serialization.EnumMember(Value = @"Tube")]
        Tube = 25,

        [System.Runtime.Serialization.EnumMember(Value = @"Week")]
        Week = 26,

        [System.Runtime.Serialization.EnumMember(Value = @"Year")]
        Year = 27,

        [System.Runtime.Serialization.EnumMember(Value = @"Mt")]
        Mt = 28,

        [System.Runtime.Serialization.EnumMember(Value = @"Lgth")]
        Lgth = 29,

        [System.Runtime.Serialization.EnumMember(Value = @"Pax")]
        Pax = 30,

        [System.Runtime.Serialization.EnumMember(Value = @"Trip")]
        Trip = 31,

        [System.Runtime.Serialization.EnumMember(Value = @"Borehole")]
        Borehole = 32,

        [System.Runtime.Serialization.EnumMember(Value = @"Number")]
        Number = 33,

        [System.Runtime.Serialization.EnumMember(Value = @"Kilometre")]
        Kilometre = 34,

        [System.Runtime.Serialization.EnumMember(Value = @"Hectare")]
        Hectare = 35,

        [System.Runtime.Serialization.EnumMember(Value = @"Section")]
        Section = 36,

        [System.Runtime.Serialization.EnumMember(Value = @"M3")]
        M3 = 37,

        [System.Runtime.Serialization.EnumMember(Value = @"M2")]
        M2 = 38,

        [System.Runtime.Serialization.EnumMember(Value = @"Kg")]
        Kg = 39,

        [System.Runtime.Serialization.EnumMember(Value = @"Manday")]
        Manday = 40,

        [System.Runtime.Serialization.EnumMember(Value = @"Manhour")]
        Manhour = 41,

        [System.Runtime.Serialization.EnumMember(Value = @"Seat")]
        Seat = 42,

        [System.Runtime.Serialization.EnumMember(Value = @"Pair")]
        Pair = 43,

        [System.Runtime.Serialization.EnumMember(Value = @"Ltr")]
        Ltr = 44,

        [System.Runtime.Serialization.EnumMember(Value = @"Callout")]
        Callout = 45,

        [System.Runtime.Serialization.EnumMember(Value = @"Tab")]
        Tab = 46,

        [System.Runtime.Serialization.EnumMember(Value = @"Vial")]
        Vial = 47,

        [System.Runtime.Serialization.EnumMember(Value = @"Pkt")]
        Pkt = 48,

        [System.Runtime.Serialization.EnumMember(Value = @"Jar")]
        Jar = 49,

        [System.Runtime.Serialization.EnumMember(Value = @"Cap")]
        Cap = 50,

        [System.Runtime.Serialization.EnumMember(Value = @"Sachet")]
        Sachet = 51,

        [System.Runtime.Serialization.EnumMember(Value = @"Strip")]
        Strip = 52,

        [System.Runtime.Serialization.EnumMember(Value = @"Amp")]
        Amp = 53,

        [System.Runtime.Serialization.EnumMember(Value = @"Well")]
        Well = 54,

        [System.Runtime.Serialization.EnumMember(Value = @"Tonnes")]
        Tonnes = 55,

        [System.Runtime.Serialization.EnumMember(Value = @"Book")]
        Book = 56,

        [System.Runtime.Serialization.EnumMember(Value = @"Conn")]
        Conn = 57,

        [System.Runtime.Serialization.EnumMember(Value = @"Unit")]
        Unit = 58,

        [System.Runtime.Serialization.EnumMember(Value = @"Ream")]
        Ream = 59,

        [System.Runtime.Serialization.EnumMember(Value = @"Pad")]
        Pad = 60,

        [System.Runtime.Serialization.EnumMember(Value = @"Sqft")]
        Sqft = 61,

        [System.Runtime.Serialization.EnumMember(Value = @"Carton")]
        Carton = 62,

        [System.Runtime.Serialization.EnumMember(Value = @"Sack")]
        Sack = 63,

        [System.Runtime.Serialization.EnumMember(Value = @"Reel")]
        Reel = 64,

        [System.Runtime.Serialization.EnumMember(Value = @"Mtr")]
        Mtr = 65,

        [System.Runtime.Serialization.EnumMember(Value = @"End")]
        End = 66,

    }
}
