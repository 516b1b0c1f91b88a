using System;

namespace valvivo.objects
{
    /// <summary>Sizes of the split-lattice supports; the generator works on a clone.</summary>
    [Serializable]
    public class FSupportLatticeSplitSettings : ICloneable
    {
        public FSupportGeometryType Type { get; set; }
        public float Diameter { get; set; }
        public float DiameterTop { get; set; }
        public float DiameterScaleFactor { get; set; }
        public float FootHeight { get; set; }
        public bool UseAbsoluteFootDiameters { get; set; }
        public float DiameterFootTop { get; set; }
        public float DiameterFootBottom { get; set; }
        public float TopJointThicknessMultiplier { get; set; }
        public float MainPoleDistance { get; set; }
        public float Density { get; set; }

        public object Clone() => MemberwiseClone();
    }

    /// <summary>Sizes of the cross-braced lattice supports.</summary>
    [Serializable]
    public class FSupportLatticeSettings : ICloneable
    {
        public float Diameter { get; set; }
        public float DiameterTop { get; set; }
        public float FootHeight { get; set; }
        public float DiameterFootTop { get; set; }
        public float DiameterFootBottom { get; set; }

        public object Clone() => MemberwiseClone();
    }

    /// <summary>Sizes of a single vertical support.</summary>
    [Serializable]
    public class FSupportSingleSettings : ICloneable
    {
        public float DiameterTop { get; set; }
        public float DiameterMiddle { get; set; }
        public float DiameterBottom { get; set; }
        public float FootHeight { get; set; }
        public float DiameterFootTop { get; set; }
        public float DiameterFootBottom { get; set; }

        public object Clone() => MemberwiseClone();
    }

    /// <summary>Sizes of a support standing inside the part.</summary>
    [Serializable]
    public class FSupportInternalSettings : ICloneable
    {
        public float DiameterTop { get; set; }
        public float DiameterMiddle { get; set; }
        public float DiameterBottom { get; set; }

        public object Clone() => MemberwiseClone();
    }

    /// <summary>The base plate under the supports.</summary>
    [Serializable]
    public class FSupportBasePlateSetting : ICloneable
    {
        public float Height { get; set; }

        public object Clone() => MemberwiseClone();
    }

    /// <summary>Settings of the support trees.</summary>
    [Serializable]
    public class FSupportTreeSettings
    {
    }

    /// <summary>Settings of the trees inside the part.</summary>
    [Serializable]
    public class FSupportInternalTreeSettings
    {
    }

    /// <summary>Settings of the connectors between supports and base.</summary>
    [Serializable]
    public class FSupportBaseConnectorSettings
    {
    }

    /// <summary>Settings of the scaffolding supports.</summary>
    [Serializable]
    public class FSupportScaffoldingSettings
    {
    }

    /// <summary>Settings of the sprue rings.</summary>
    [Serializable]
    public class FSprueRingSettings
    {
    }

    /// <summary>Settings of the internal star sprues.</summary>
    [Serializable]
    public class FSprueStarInternalSettings
    {
    }

    /// <summary>Inner and outer diameter of a drainage hole.</summary>
    [Serializable]
    public class FDrainageHoleSettings
    {
        public float DiameterOutside { get; set; }
        public float DiameterInside { get; set; }
    }
}
