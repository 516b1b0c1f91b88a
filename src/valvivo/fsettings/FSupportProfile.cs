/*
 * Holds one named set of support-generation settings as plain mutable values and makes independent
 * copies of it. Both constructors fill every setting from ConstantTable lookups, so a new profile
 * starts from table-supplied values rather than zero defaults. Callers then read or change
 * settings through pass-through properties or a few public fields, none of which validate input.
 * Duplicate builds a fresh profile through the parameterless constructor, copies the settings
 * across, gives the copy a new identity and clears its default flag.
 */
using System;
using App;

namespace valvivo.fsettings
{
    /// <summary>
    /// Runtime serializers that honour this attribute store fields, including the private backing
    /// fields, rather than properties. Renaming or retyping a field therefore changes the
    /// serialized form even when the property name stays the same.
    /// </summary>
    [Serializable]
    public class FSupportProfile
    {
        /// <summary>
        /// Identity of the profile. Each constructor call and each Duplicate assigns a new random
        /// Guid, so two profiles with equal settings still differ here.
        /// </summary>
        Guid _id;
        string _name;
        /// <summary>
        /// Backing store for Default. The constructors take it from the table, and Duplicate always
        /// clears it on the copy.
        /// </summary>
        bool _default;



        float _density_factor_points;
        float _tip_diameter;
        float _critical_angle;
        FSupportAnalyseStrategy _analyse_strategy;
        FSurfaceSamling _surface_sampling;
        FSupportStrategy _strategy;



        float _density_factor_maincolumns;
        float _diameter;
        float _pole_widening_factor;
        /// <summary>
        /// This is a public field rather than a property, like enable_internal_supports and the
        /// small-crease/surface settings below. Callers write it directly, and Duplicate copies it
        /// the same way as the property-backed values.
        /// </summary>
        public float height_above_base;

        bool _move_to_height_above_base;
        public bool enable_internal_supports;

        float _foot_height;
        bool _use_absolute_foot_diameters;
        float _foot_diameter_top;
        float _foot_diameter_bottom;

        bool _add_base_plate;
        float _base_thickness;

        bool _creaseoffset;
        float _creaseoffset_dst;


        float _topjoint_thickness_factor;
        float _topbeamlength;


        float _internal_supports_lower_boundary;
        float _internal_supports_smalllarge_boundary;

        //internal supports
        int _internal_supports_small_feetcount;
        int _internal_supports_large_feetcount;


        // Ignore small creases
        public bool ignore_small_creases;
        public float small_surface;
        // Ignore small surfaces
        public bool ignore_small_surfaces;
        public float small_crease;

        //surface sampling sections
        bool _sections;
        int _sections_x;
        int _sections_y;        

        /// <summary>
        /// Delegates to the named constructor, so copies made by Duplicate also start with
        /// ConstantsText.DefaultProfileName as their name.
        /// </summary>
        public FSupportProfile():this(ConstantsText.DefaultProfileName)
        {
        }
        /// <summary>
        /// Loads every setting from ConstantTable by integer key and stores each value as returned,
        /// without checking it. A new setting needs a lookup here and a copy line in Duplicate;
        /// otherwise new profiles and copies keep the type's zero default for it.
        /// </summary>
        public FSupportProfile(string name)
        {
            height_above_base = ConstantTable.GetFloat(92252);
            Id = Guid.NewGuid();
            Name = name;
            // Integer entries stand for flags: any nonzero value becomes true and only zero
            // becomes false, so 2 gives true.
            Default = ConstantTable.GetInt(92256) != 0;
            density_factor_points = ConstantTable.GetFloat(92260);
            tip_diameter = ConstantTable.GetFloat(92264);
            critical_angle = ConstantTable.GetFloat(92268);
            // Casting an int to an enum does not check that the value is a defined member, so an
            // unexpected table entry yields an enum value that no member names.
            analyse_strategy = (FSupportAnalyseStrategy)ConstantTable.GetInt(92272);
            surface_sampling = (FSurfaceSamling)ConstantTable.GetInt(92276);
            strategy = (FSupportStrategy)ConstantTable.GetInt(92280);
            density_factor_maincolumns = ConstantTable.GetFloat(92284);
            diameter = ConstantTable.GetFloat(92288);
            pole_widening_factor = ConstantTable.GetFloat(92292);
            move_to_height_above_base = ConstantTable.GetInt(92296) != 0;
            height_above_base = ConstantTable.GetFloat(92300);
            enable_internal_supports = ConstantTable.GetInt(92304) != 0;
            foot_height = ConstantTable.GetFloat(92308);
            use_absolute_foot_diameters = ConstantTable.GetInt(92312) != 0;
            foot_diameter_top = ConstantTable.GetFloat(92316);
            foot_diameter_bottom = ConstantTable.GetFloat(92320);
            add_base_plate = ConstantTable.GetInt(92324) != 0;
            base_thickness = ConstantTable.GetFloat(92328);
            ignore_small_creases = ConstantTable.GetInt(92332) != 0;
            ignore_small_surfaces = ConstantTable.GetInt(92336) != 0;
            small_crease = ConstantTable.GetFloat(92340);
            small_surface = ConstantTable.GetFloat(92344);
            creaseoffset = ConstantTable.GetInt(92348) != 0;
            creaseoffset_dst = ConstantTable.GetFloat(92352);
            topjoint_thickness_factor = ConstantTable.GetFloat(92356);
            topbeamlength = ConstantTable.GetFloat(92360);
            internal_supports_lower_boundary = ConstantTable.GetFloat(92364);
            internal_supports_smalllarge_boundary = ConstantTable.GetFloat(92368);
            internal_supports_small_feetcount = ConstantTable.GetInt(92372);
            internal_supports_large_feetcount = ConstantTable.GetInt(92376);
            sections = ConstantTable.GetInt(92380) != 0;
            sections_x = ConstantTable.GetInt(92384);
            sections_y = ConstantTable.GetInt(92388);
        }

        /// <summary>
        /// The properties below are plain get/set pass-throughs over the private fields, with no
        /// range checks or change notification. A negative diameter or a zero sections_x is
        /// accepted as is.
        /// </summary>
        public Guid Id { get => _id; set => _id = value; }
        public string Name { get => _name; set => _name = value; }
        public bool Default { get => _default; set => _default = value; }
        public float density_factor_points { get => _density_factor_points; set => _density_factor_points = value; }
        public float tip_diameter { get => _tip_diameter; set => _tip_diameter = value; }
        public float critical_angle { get => _critical_angle; set => _critical_angle = value; }
        public FSupportAnalyseStrategy analyse_strategy { get => _analyse_strategy; set => _analyse_strategy = value; }
        public FSurfaceSamling surface_sampling { get => _surface_sampling; set => _surface_sampling = value; }
        public FSupportStrategy strategy { get => _strategy; set => _strategy = value; }
        public float density_factor_maincolumns { get => _density_factor_maincolumns; set => _density_factor_maincolumns = value; }
        public float diameter { get => _diameter; set => _diameter = value; }
        public float pole_widening_factor { get => _pole_widening_factor; set => _pole_widening_factor = value; }
        public bool move_to_height_above_base { get => _move_to_height_above_base; set => _move_to_height_above_base = value; }
        public float foot_height { get => _foot_height; set => _foot_height = value; }
        public bool use_absolute_foot_diameters { get => _use_absolute_foot_diameters; set => _use_absolute_foot_diameters = value; }
        public float foot_diameter_top { get => _foot_diameter_top; set => _foot_diameter_top = value; }
        public float foot_diameter_bottom { get => _foot_diameter_bottom; set => _foot_diameter_bottom = value; }
        public bool add_base_plate { get => _add_base_plate; set => _add_base_plate = value; }
        public float base_thickness { get => _base_thickness; set => _base_thickness = value; }
        public bool creaseoffset { get => _creaseoffset; set => _creaseoffset = value; }
        public float creaseoffset_dst { get => _creaseoffset_dst; set => _creaseoffset_dst = value; }
        public float topjoint_thickness_factor { get => _topjoint_thickness_factor; set => _topjoint_thickness_factor = value; }
        public float topbeamlength { get => _topbeamlength; set => _topbeamlength = value; }
        public float internal_supports_lower_boundary { get => _internal_supports_lower_boundary; set => _internal_supports_lower_boundary = value; }
        public float internal_supports_smalllarge_boundary { get => _internal_supports_smalllarge_boundary; set => _internal_supports_smalllarge_boundary = value; }
        public int internal_supports_small_feetcount { get => _internal_supports_small_feetcount; set => _internal_supports_small_feetcount = value; }
        public int internal_supports_large_feetcount { get => _internal_supports_large_feetcount; set => _internal_supports_large_feetcount = value; }
        public bool sections { get => _sections; set => _sections = value; }
        public int sections_x { get => _sections_x; set => _sections_x = value; }
        public int sections_y { get => _sections_y; set => _sections_y = value; }












        /// <summary>
        /// Returns a separate profile holding the same settings. Every copied member is a float,
        /// int, bool or enum, so changing the copy never affects this instance. Id, Name and
        /// Default are the only members not taken from the source.
        /// </summary>
        public FSupportProfile Duplicate()
        {
            FSupportProfile target = new FSupportProfile();
            // Gives the copy an identity distinct from the source, so lookups by Id tell the two
            // apart.
            target.Id = Guid.NewGuid();

            // A copy never starts flagged as the default profile, whatever the source's flag is.
            target.Default = false;
            target.density_factor_points = density_factor_points;
            target.tip_diameter = tip_diameter;
            target.critical_angle = critical_angle;
            target.analyse_strategy = analyse_strategy;
            target.surface_sampling = surface_sampling;
            target.strategy = strategy;
            target.density_factor_maincolumns = density_factor_maincolumns;
            target.diameter = diameter;
            target.pole_widening_factor = pole_widening_factor;
            target.move_to_height_above_base = move_to_height_above_base;
            target.height_above_base = height_above_base;
            target.enable_internal_supports = enable_internal_supports;
            target.foot_height = foot_height;
            target.use_absolute_foot_diameters = use_absolute_foot_diameters;
            target.foot_diameter_top = foot_diameter_top;
            target.foot_diameter_bottom = foot_diameter_bottom;
            target.add_base_plate = add_base_plate;
            target.base_thickness = base_thickness;
            target.topjoint_thickness_factor = topjoint_thickness_factor;
            target.topbeamlength = topbeamlength;
            // The public fields are copied alongside the properties. Each setting is listed here
            // by hand, and nothing copies members automatically.
            target.ignore_small_creases= ignore_small_creases;
            target.ignore_small_surfaces= ignore_small_surfaces;
            target.small_crease= small_crease;
            target.small_surface= small_surface;
            target.creaseoffset = creaseoffset;
            target.creaseoffset_dst = creaseoffset_dst;
            target.internal_supports_lower_boundary = internal_supports_lower_boundary;
            target.internal_supports_smalllarge_boundary = internal_supports_smalllarge_boundary;
            target.internal_supports_small_feetcount = internal_supports_small_feetcount;
            target.internal_supports_large_feetcount = internal_supports_large_feetcount;
            target.sections = sections;
            target.sections_x = sections_x;
            target.sections_y = sections_y;

            return target;
        }
    }

}
