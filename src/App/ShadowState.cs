/*
 * Six sealed GlyphBase subclasses each override one protected drawing hook. Each hook builds its
 * geometry from values looked up in ConstantTable and passes the results to inherited methods of
 * GlyphBase. Polygon-style hooks follow the same steps: get an array from PointArrayFactory sized
 * by an integer lookup, fill slots whose indices and coordinates also come from lookups, then hand
 * the array on together with a style value, a flag and a ResourceKeys value. Every hook wraps its
 * body in a try block that reports any exception against the current instance and then rethrows
 * it. No instance state is read or written beyond what the constructor passes to the base class.
 */
using App;
using System;

namespace App {
    /// <summary>
    /// Draws two point arrays in sequence. The first goes to ccd0ddd1164ee5dfeac1842ebe672bfc7 with
    /// a Sentinel002 value. The second call, to cf2b62c2345281365b7fa01033738fe68, uses a
    /// StaticHolder0093 value and two coordinates.
    /// </summary>
    public sealed class DoubleTriangleGlyph : GlyphBase {
        /// <summary>
        /// Forwards the id to GlyphBase unchanged; this class keeps no fields of its own.
        /// </summary>
        public DoubleTriangleGlyph(int id) : base(id) {
        }

        /// <summary>
        /// Builds one point array and makes two inherited calls, in that order. If the first call
        /// throws, the second never runs. Whatever the first call already did is not undone.
        /// </summary>
        protected override void DrawDoubleTriangle() {
            try {
                // The array length comes from an integer lookup. That length must cover every
                // index assigned below, or the assignments fail.
                System.Drawing.PointF[] points = PointArrayFactory.c97c63b775f5c441e832b0930943bc344(
                    ConstantTable.caba222cfa905e61fded9c42483310644(133024)); 
                // Both the slot index and the two coordinates are lookups: the index from the
                // integer table and the X and Y from the other table. An index at or past the
                // array length throws IndexOutOfRangeException before any drawing call is reached.
                // The catch below reports that exception and rethrows it.
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133028)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133032), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133036));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133040)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133044), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133048));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133052)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133056), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133060));
                // The flag is derived from an integer lookup with != 0. A stored 0 gives false;
                // any other value, for example 1 or -1, gives true. Key 119075 is the same
                // ResourceKeys key that every polygon call in the later classes uses.
                ccd0ddd1164ee5dfeac1842ebe672bfc7(points, 
                    Sentinel002.c2f9f171c25f7628a98ae74ba0adac64f(), 
                    ConstantTable.caba222cfa905e61fded9c42483310644(133064) != 0, 
                    ResourceKeys.c7d6f1a7e754f5907eb720ebc88376ecc(119075)); 
                // Runs only after the array call above has returned. It takes a value from
                // StaticHolder0093, a different ResourceKeys key (119090) and two coordinate
                // values.
                cf2b62c2345281365b7fa01033738fe68(StaticHolder0093.c2f9f171c25f7628a98ae74ba0adac64f(), 
                                                  ResourceKeys.c7d6f1a7e754f5907eb720ebc88376ecc(119090), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133068), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133072));
            } 
            catch (System.Exception ex) {
               // Passing this lets the reporter tie the exception to the glyph instance whose hook
               // failed. If the reporter itself throws, that exception escapes in place of ex.
               ErrorReporter.ReportGetError(ex, this);
               // A bare throw rethrows ex with its original stack trace, so callers still see the
               // failure after it has been reported.
               throw;
            }
        }
    }
    /// <summary>
    /// Draws one four-point array and then makes two further inherited calls. Each of those calls
    /// takes its own style value: one comes from BitmapFactory, the other from FillStyles.
    /// </summary>
    public sealed class QuadBezierGlyph : GlyphBase {
        public QuadBezierGlyph(int id) : base(id) {
        }
        /// <summary>
        /// Three inherited calls run in order: the array call, c5013ce9fabf2da7eddfc5e9bf2614298,
        /// and then c2ce742008462f938ddad74cf32b54d5d. An exception in any one of them skips the
        /// rest.
        /// </summary>
        protected override void DrawQuadBezier() {
            try {
                // This array gets four assigned slots, so the length lookup must yield at least
                // the largest index used below plus one.
                System.Drawing.PointF[] points = PointArrayFactory.c97c63b775f5c441e832b0930943bc344(
                    ConstantTable.caba222cfa905e61fded9c42483310644(133076));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133080)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133084), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133088));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133092)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133096), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133100));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133104)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133108), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133112));  
                // Fourth point. The earlier classes fill only three slots, so this is the only
                // array in the file with four assignments.
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133116)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133120), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133124));
                // The style argument is built in a nested chain: SharedHolder47 supplies a value
                // to JuniperVault, and that result plus an integer lookup goes into BitmapFactory.
                // The chain is evaluated inside this call's argument list, before the flag and the
                // ResourceKeys value.
                ccd0ddd1164ee5dfeac1842ebe672bfc7(points,
                                                BitmapFactory.c756897c5991cd000e45c79cf9fbade9a(
                                                    JuniperVault.c4c522e75fdc892784589106140991417(
                                                        SharedHolder47.c2f9f171c25f7628a98ae74ba0adac64f()),
                                                    ConstantTable.caba222cfa905e61fded9c42483310644(133128)), 
                                                    ConstantTable.caba222cfa905e61fded9c42483310644(133132) != 0,
                                                    ResourceKeys.c7d6f1a7e754f5907eb720ebc88376ecc(119075)); 

                // Builds the same SharedHolder47, JuniperVault and BitmapFactory chain again
                // instead of reusing the result from the call above. Its integer key is different
                // (133136), and four coordinate values follow it.
                c5013ce9fabf2da7eddfc5e9bf2614298(
                    BitmapFactory.c756897c5991cd000e45c79cf9fbade9a(
                        JuniperVault.c4c522e75fdc892784589106140991417(
                            SharedHolder47.c2f9f171c25f7628a98ae74ba0adac64f()),
                        ConstantTable.caba222cfa905e61fded9c42483310644(133136)), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133140), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133144), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133148), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133152));
                // Passes a FillStyles value first, followed by five coordinate values from the
                // lookup table.
                c2ce742008462f938ddad74cf32b54d5d(FillStyles.c2f9f171c25f7628a98ae74ba0adac64f(), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133156), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133160), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133164),
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133168), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133172));
            } 
            catch (System.Exception ex) {
               // Reports the exception against this instance before rethrowing it, as in every
               // hook in this file.
               ErrorReporter.ReportGetError(ex, this);
               // Rethrow preserves the stack trace. Calls that completed before the failure stay
               // in effect.
               throw;
            }
        }
    }
    /// <summary>
    /// Uses no point arrays. The hook makes two calls to c52ab05c636dd615547c566e95688bbdb, each
    /// with a centre-style PointF, one more coordinate value, a BitmapFactory style and a flag.
    /// </summary>
    public sealed class ArcPairGlyph : GlyphBase {
        /// <summary>
        /// Forwards the id to GlyphBase and does nothing else.
        /// </summary>
        public ArcPairGlyph(int id) : base(id) {
        }
        /// <summary>
        /// The two calls have the same argument shape and differ only in their lookup keys. The
        /// second runs only if the first returns normally.
        /// </summary>
        protected override void DrawArcPair() {
            try {
                // Argument order here is PointF, then a single numeric lookup, then the
                // BitmapFactory chain keyed by 133188, then the flag, which is true when the
                // lookup is nonzero.
                c52ab05c636dd615547c566e95688bbdb(
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133176), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133180)), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133184), 
                        BitmapFactory.c756897c5991cd000e45c79cf9fbade9a(
                            JuniperVault.c4c522e75fdc892784589106140991417(
                                SharedHolder47.c2f9f171c25f7628a98ae74ba0adac64f()),
                            ConstantTable.caba222cfa905e61fded9c42483310644(133188)),  
                        ConstantTable.caba222cfa905e61fded9c42483310644(133192) != 0);
                // Same form as the call above, but with keys 133196 through 133212. Changing one
                // call's keys does not affect the other.
                c52ab05c636dd615547c566e95688bbdb(
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133196), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133200)), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133204), 
                        BitmapFactory.c756897c5991cd000e45c79cf9fbade9a(
                            JuniperVault.c4c522e75fdc892784589106140991417(
                                SharedHolder47.c2f9f171c25f7628a98ae74ba0adac64f()),
                            ConstantTable.caba222cfa905e61fded9c42483310644(133208)),  
                        ConstantTable.caba222cfa905e61fded9c42483310644(133212) != 0);
            } 
            catch (System.Exception ex) {
               // Reports the exception with this instance as context.
               ErrorReporter.ReportGetError(ex, this);
               // Rethrows so that callers see the same exception.
               throw;
            }
        }
    }
    /// <summary>
    /// Builds and draws three separate point arrays one after another, then finishes with a call to
    /// cc2d0c1ba271efaf991476217a99ab094.
    /// </summary>
    public sealed class TriplePolygonGlyph : GlyphBase {

        /// <summary>
        /// Forwards the id to GlyphBase.
        /// </summary>
        public TriplePolygonGlyph(int id) : base(id) {
        }

        /// <summary>
        /// Each array is created, filled and passed on before the next one is created, so an
        /// exception while building a later array leaves the earlier arrays already drawn. After
        /// the arrays, the final call combines four coordinates, a FillStyles value and one more
        /// coordinate.
        /// </summary>
        protected override void DrawTriplePolygon() {
            try {
                // The first array has its own length lookup. The three arrays are sized
                // independently, each from its own key.
                System.Drawing.PointF[] points = PointArrayFactory.c97c63b775f5c441e832b0930943bc344(
                    ConstantTable.caba222cfa905e61fded9c42483310644(133216));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133220)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133224), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133228));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133232)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133236), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133240));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133244)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133248), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133252)); 
                // This polygon call follows the same pattern used throughout the file: the array,
                // the SharedHolder47/JuniperVault/BitmapFactory style chain, a nonzero-means-true
                // flag, and ResourceKeys key 119075.
                ccd0ddd1164ee5dfeac1842ebe672bfc7(points, 
                    BitmapFactory.c756897c5991cd000e45c79cf9fbade9a(
                        JuniperVault.c4c522e75fdc892784589106140991417(
                            SharedHolder47.c2f9f171c25f7628a98ae74ba0adac64f()),
                        ConstantTable.caba222cfa905e61fded9c42483310644(133256)), 
                        ConstantTable.caba222cfa905e61fded9c42483310644(133260) != 0, 
                        ResourceKeys.c7d6f1a7e754f5907eb720ebc88376ecc(119075));

                // This is a new array rather than the first one refilled. Edits to these points do
                // not change what was passed above.
                System.Drawing.PointF[] secondPoints = PointArrayFactory.c97c63b775f5c441e832b0930943bc344(
                    ConstantTable.caba222cfa905e61fded9c42483310644(133264));
                secondPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133268)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133272), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133276));
                secondPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133280)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133284), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133288));
                secondPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133292)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133296), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133300));
                // The style chain is re-evaluated here with its own integer key (133304). It can
                // therefore give a different style from the first array's call.
                ccd0ddd1164ee5dfeac1842ebe672bfc7(secondPoints, 
                    BitmapFactory.c756897c5991cd000e45c79cf9fbade9a(
                        JuniperVault.c4c522e75fdc892784589106140991417(
                            SharedHolder47.c2f9f171c25f7628a98ae74ba0adac64f()),
                        ConstantTable.caba222cfa905e61fded9c42483310644(133304)), 
                        ConstantTable.caba222cfa905e61fded9c42483310644(133308) != 0, 
                        ResourceKeys.c7d6f1a7e754f5907eb720ebc88376ecc(119075));

                // Third array, again sized by its own lookup.
                System.Drawing.PointF[] thirdPoints = PointArrayFactory.c97c63b775f5c441e832b0930943bc344(
                    ConstantTable.caba222cfa905e61fded9c42483310644(133312));
                thirdPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133316)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133320), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133324));
                thirdPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133328)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133332), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133336));
                thirdPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133340)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133344), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133348));
                // Last polygon call in this hook. The same flag and ResourceKeys arguments are
                // used as for the other two arrays.
                ccd0ddd1164ee5dfeac1842ebe672bfc7(thirdPoints, 
                        BitmapFactory.c756897c5991cd000e45c79cf9fbade9a(
                            JuniperVault.c4c522e75fdc892784589106140991417(
                                SharedHolder47.c2f9f171c25f7628a98ae74ba0adac64f()),
                            ConstantTable.caba222cfa905e61fded9c42483310644(133352)), 
                        ConstantTable.caba222cfa905e61fded9c42483310644(133356) != 0, 
                        ResourceKeys.c7d6f1a7e754f5907eb720ebc88376ecc(119075)); 
                // Runs only after all three polygon calls succeed. The FillStyles value sits in
                // the fifth position, between the fourth and sixth numeric lookups, unlike the
                // call in QuadBezierGlyph, where it comes first.
                cc2d0c1ba271efaf991476217a99ab094(ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133360), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133364), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133368), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133372), 
                                                  FillStyles.c2f9f171c25f7628a98ae74ba0adac64f(), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133376)); 
            } 
            catch (System.Exception ex) {
               // Reports the exception against this instance.
               ErrorReporter.ReportGetError(ex, this);
               // Rethrows after reporting, leaving whatever was already drawn in place.
               throw;
            }
        }
    }
    /// <summary>
    /// Draws two three-point arrays in sequence and makes no further calls after them.
    /// </summary>
    public sealed class TwoTriangleGlyph : GlyphBase {
        /// <summary>
        /// Forwards the id to GlyphBase.
        /// </summary>
        public TwoTriangleGlyph(int id) : base(id) {
        }
        /// <summary>
        /// The two arrays are handled with identical steps and differ only in their lookup keys.
        /// The second array is built only after the first has been passed on.
        /// </summary>
        protected override void DrawTwoTriangle() {
            try {
                // Length of the first array, taken from its own lookup.
                System.Drawing.PointF[] points = PointArrayFactory.c97c63b775f5c441e832b0930943bc344(
                    ConstantTable.caba222cfa905e61fded9c42483310644(133380));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133384)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133388), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133392));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133396)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133400), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133404));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133408)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133412), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133416));
                // The arguments are laid out one per line, but the call matches the polygon calls
                // elsewhere: array, BitmapFactory style keyed by 133420, a flag from 133424, and
                // ResourceKeys 119075.
                ccd0ddd1164ee5dfeac1842ebe672bfc7(
                    points,
                    BitmapFactory.c756897c5991cd000e45c79cf9fbade9a(
                        JuniperVault.c4c522e75fdc892784589106140991417(
                            SharedHolder47.c2f9f171c25f7628a98ae74ba0adac64f()),
                        ConstantTable.caba222cfa905e61fded9c42483310644(133420)),         
                        ConstantTable.caba222cfa905e61fded9c42483310644(133424) != 0, 
                        ResourceKeys.c7d6f1a7e754f5907eb720ebc88376ecc(119075)); 

                // Second array, sized independently of the first.
                System.Drawing.PointF[] secondPoints = PointArrayFactory.c97c63b775f5c441e832b0930943bc344(
                    ConstantTable.caba222cfa905e61fded9c42483310644(133428));
                secondPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133432)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133436), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133440));
                secondPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133444)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133448), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133452));
                secondPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133456)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133460), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133464));
                // Style key 133468 and flag key 133472 are the only arguments that differ from the
                // first call apart from the array itself.
                ccd0ddd1164ee5dfeac1842ebe672bfc7(
                    secondPoints,
                    BitmapFactory.c756897c5991cd000e45c79cf9fbade9a(
                        JuniperVault.c4c522e75fdc892784589106140991417(
                            SharedHolder47.c2f9f171c25f7628a98ae74ba0adac64f()),
                        ConstantTable.caba222cfa905e61fded9c42483310644(133468)),         
                        ConstantTable.caba222cfa905e61fded9c42483310644(133472) != 0, 
                        ResourceKeys.c7d6f1a7e754f5907eb720ebc88376ecc(119075)); 
            } 
            catch (System.Exception ex) {
               // Reports the exception against this instance.
               ErrorReporter.ReportGetError(ex, this);
               // Rethrows after reporting, so callers see the same exception.
               throw;
            }
        }
    }
    /// <summary>
    /// Draws three three-point arrays and then makes one call to cc2d0c1ba271efaf991476217a99ab094,
    /// following the same steps as TriplePolygonGlyph but with its own keys.
    /// </summary>
    public sealed class ArrowHeadGlyph : GlyphBase {
        /// <summary>
        /// Forwards the id to GlyphBase.
        /// </summary>
        public ArrowHeadGlyph(int id) : base(id) {
        }

        /// <summary>
        /// The arrays are built and passed strictly one after another, and the closing call runs
        /// only if all three polygon calls return normally.
        /// </summary>
        protected override void DrawArrowHead() {
            try {
                // The first array's length comes from key 133476.
                System.Drawing.PointF[] points = PointArrayFactory.c97c63b775f5c441e832b0930943bc344(
                    ConstantTable.caba222cfa905e61fded9c42483310644(133476));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133480)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133484), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133488));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133492)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133496), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133500));
                points[ConstantTable.caba222cfa905e61fded9c42483310644(133504)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133508), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133512));
                // Here the JuniperVault result is passed directly as the style argument, without
                // going through BitmapFactory. The other two arrays in this hook do use
                // BitmapFactory, so the first call may receive a different kind of value than the
                // second and third.
                ccd0ddd1164ee5dfeac1842ebe672bfc7(points, 
                    JuniperVault.c4c522e75fdc892784589106140991417(
                        SharedHolder47.c2f9f171c25f7628a98ae74ba0adac64f()),
                        ConstantTable.caba222cfa905e61fded9c42483310644(133516) != 0, 
                        ResourceKeys.c7d6f1a7e754f5907eb720ebc88376ecc(119075)); 

                // Second array, created fresh rather than by reusing the first.
                System.Drawing.PointF[] secondPoints = PointArrayFactory.c97c63b775f5c441e832b0930943bc344(
                    ConstantTable.caba222cfa905e61fded9c42483310644(133520));
                secondPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133524)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133528), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133532));
                secondPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133536)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133540), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133544));
                secondPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133548)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133552), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133556));
                // From this point the style uses the full BitmapFactory chain, keyed by 133560.
                ccd0ddd1164ee5dfeac1842ebe672bfc7(secondPoints, 
                    BitmapFactory.c756897c5991cd000e45c79cf9fbade9a(
                        JuniperVault.c4c522e75fdc892784589106140991417(
                            SharedHolder47.c2f9f171c25f7628a98ae74ba0adac64f()),
                        ConstantTable.caba222cfa905e61fded9c42483310644(133560)), 
                        ConstantTable.caba222cfa905e61fded9c42483310644(133564) != 0, 
                        ResourceKeys.c7d6f1a7e754f5907eb720ebc88376ecc(119075));

                // Third array, sized by key 133568.
                System.Drawing.PointF[] thirdPoints = PointArrayFactory.c97c63b775f5c441e832b0930943bc344(
                    ConstantTable.caba222cfa905e61fded9c42483310644(133568));
                thirdPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133572)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133576), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133580));
                thirdPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133584)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133588), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133592));
                thirdPoints[ConstantTable.caba222cfa905e61fded9c42483310644(133596)] = 
                    new System.Drawing.PointF(
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133600), 
                        ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133604));
                // Final polygon call, with style key 133608 and flag key 133612.
                ccd0ddd1164ee5dfeac1842ebe672bfc7(thirdPoints, 
                        BitmapFactory.c756897c5991cd000e45c79cf9fbade9a(
                            JuniperVault.c4c522e75fdc892784589106140991417(
                                SharedHolder47.c2f9f171c25f7628a98ae74ba0adac64f()),
                            ConstantTable.caba222cfa905e61fded9c42483310644(133608)), 
                            ConstantTable.caba222cfa905e61fded9c42483310644(133612) != 0, 
                            ResourceKeys.c7d6f1a7e754f5907eb720ebc88376ecc(119075));
                // Same argument order as in TriplePolygonGlyph: four numeric lookups, a FillStyles
                // value, then one more numeric lookup, with keys 133616 through 133632.
                cc2d0c1ba271efaf991476217a99ab094(ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133616),
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133620), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133624), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133628),
                                                  FillStyles.c2f9f171c25f7628a98ae74ba0adac64f(), 
                                                  ConstantTable.c922e0dbbcf779e8b675c8328c1662338(133632));
            } 
            catch (System.Exception ex) {
               // Reports the exception against this instance.
               ErrorReporter.ReportGetError(ex, this);
               // Rethrows with the original stack trace. Arrays already drawn before the failure
               // stay in effect.
               throw;
            }
        }
    }
}
