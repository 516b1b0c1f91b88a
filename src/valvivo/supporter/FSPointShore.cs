/*
 * Holds two FSPoint references, two OpenTK Vector3 positions and a boolean, each exposed through a
 * property. The constructor never assigns the backing fields itself. It hands each argument, in
 * order, to its own App helper together with this instance, then passes a fifth helper a boolean
 * from an App.ConstantTable lookup. Every accessor reads or writes one private field inside a try
 * block whose catch reports to App.ErrorReporter and rethrows.
 */
using OpenTK;

namespace valvivo.supporter
{
    [global::System.Serializable]
    public partial class FSPointShore
    {
        /// <summary>
        /// These back Point1, Point2, Loc1, Loc2 and GeometryAdded respectively. Because the type
        /// is Serializable, runtime serialization stores these private fields by name, so renaming
        /// or retyping them changes the serialized form.
        /// </summary>
        private FSPoint dh;
        private FSPoint di;
        private Vector3 dj;
        private Vector3 dk;
        private bool dl;

        public FSPointShore(FSPoint a, FSPoint b, Vector3 c, Vector3 d)
        {
            // The helper calls run in argument order a, b, c, d. The constructor itself does no
            // null check on a or b.
            App.c527170f2fdaa0eacbacb07a8c963de11.c2f9f171c25f7628a98ae74ba0adac64f(this, a);
            App.InstanceHolder042.c2f9f171c25f7628a98ae74ba0adac64f(this, b);
            App.InstanceHolderFiftyEight.c2f9f171c25f7628a98ae74ba0adac64f(this, c);
            App.SharedHolder044.c2f9f171c25f7628a98ae74ba0adac64f(this, d);
            App.EdgeCatalog.c2f9f171c25f7628a98ae74ba0adac64f(this, App.ConstantTable.caba222cfa905e61fded9c42483310644(0x77fc) != 0);
            // Both lines call the same InstanceHolder0092 method. Each passes the joints member of
            // an object fetched through a helper given this instance, plus a second value fetched
            // the same way. They run only after the five helper calls above.
            var flag = App.InstanceHolder0092.c4c522e75fdc892784589106140991417(App.InstanceHolder0486.c2f9f171c25f7628a98ae74ba0adac64f(this).joints, App.SharedHolder069.c2f9f171c25f7628a98ae74ba0adac64f(this));
            var flag2 = App.InstanceHolder0092.c4c522e75fdc892784589106140991417(App.ListSorter.c2f9f171c25f7628a98ae74ba0adac64f(this).joints, App.InstanceHolder0643.c2f9f171c25f7628a98ae74ba0adac64f(this));
        }

        public FSPoint Point1
        {
            // Any exception from the read is first reported with this instance, then rethrown by a
            // bare throw, which keeps the original stack trace. Every getter here follows this
            // pattern.
            get
            {
                FSPoint ch;
                try
                {
                    ch = dh;
                }
                catch (global::System.Exception e)
                {
                    App.ErrorReporter.c44a44c8e7b9e6c325a0eb9c70b89a2b0(e, this);
                    throw;
                }

                return ch;
            }

            // Setters call a different ErrorReporter method that also receives the value being
            // assigned, then rethrow the same way.
            set
            {
                try
                {
                    dh = value;
                }
                catch (global::System.Exception e)
                {
                    App.ErrorReporter.c69e3975d1e28cf082d477d5395993006(e, this, value);
                    throw;
                }
            }
        }

        public FSPoint Point2
        {
            get
            {
                FSPoint ch;
                try
                {
                    ch = di;
                }
                catch (global::System.Exception e)
                {
                    App.ErrorReporter.c44a44c8e7b9e6c325a0eb9c70b89a2b0(e, this);
                    throw;
                }

                return ch;
            }

            set
            {
                try
                {
                    di = value;
                }
                catch (global::System.Exception e)
                {
                    App.ErrorReporter.c69e3975d1e28cf082d477d5395993006(e, this, value);
                    throw;
                }
            }
        }

        public Vector3 Loc1
        {
            // Vector3 is a struct, so this returns a copy. Changing a component of the result
            // leaves dj untouched, so a whole new value must go through the setter.
            get
            {
                Vector3 result;
                try
                {
                    result = dj;
                }
                catch (global::System.Exception e)
                {
                    App.ErrorReporter.c44a44c8e7b9e6c325a0eb9c70b89a2b0(e, this);
                    throw;
                }

                return result;
            }

            set
            {
                try
                {
                    dj = value;
                }
                catch (global::System.Exception e)
                {
                    App.ErrorReporter.c69e3975d1e28cf082d477d5395993006(e, this, value);
                    throw;
                }
            }
        }

        public Vector3 Loc2
        {
            get
            {
                Vector3 result;
                try
                {
                    result = dk;
                }
                catch (global::System.Exception e)
                {
                    App.ErrorReporter.c44a44c8e7b9e6c325a0eb9c70b89a2b0(e, this);
                    throw;
                }

                return result;
            }

            set
            {
                try
                {
                    dk = value;
                }
                catch (global::System.Exception e)
                {
                    App.ErrorReporter.c69e3975d1e28cf082d477d5395993006(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The accessors add only the shared reporting and rethrow. Nothing here ties this flag to
        /// the other fields.
        /// </summary>
        public bool GeometryAdded
        {
            get
            {
                bool result;
                try
                {
                    result = dl;
                }
                catch (global::System.Exception e)
                {
                    App.ErrorReporter.c44a44c8e7b9e6c325a0eb9c70b89a2b0(e, this);
                    throw;
                }

                return result;
            }

            set
            {
                try
                {
                    dl = value;
                }
                catch (global::System.Exception e)
                {
                    App.ErrorReporter.c69e3975d1e28cf082d477d5395993006(e, this, value);
                    throw;
                }
            }
        }
    }
}
