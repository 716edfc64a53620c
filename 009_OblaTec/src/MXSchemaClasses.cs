/*
 * Typed wrappers over ArrayList give each element type its own list class, and TProperties pairs
 * one of those lists with a serialized Count attribute. Every collection class follows one
 * pattern. Add stores its argument and returns that same reference, and the parameterless Add
 * builds a default element and sends it through that Add. Insert and Remove forward to ArrayList,
 * and a hiding indexer casts stored objects back to the element type. TProperties reaches its list
 * only through the lazily created PropertyCollection property, so its members work before any list
 * is assigned or deserialized. No static state is shared between the classes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
 
namespace OblaTec
{
    /// <summary>
    /// Serializable lets the list go through binary serialization with its elements, provided they
    /// are serializable too. EditorBrowsable Advanced only affects how editors list the type. The
    /// class adds no fields, so Capacity, Count and ordering all come from ArrayList. The inherited
    /// object-typed members stay callable next to the typed ones, for example
    /// ArrayList.Add(object), Contains, IndexOf and Clear.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpObjectCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// For a TxpObject argument, overload resolution picks this over ArrayList.Add(object), so
        /// the caller gets back the element itself rather than ArrayList's int position. That lets
        /// the caller keep working with the added element in the same expression. A null argument
        /// is stored as a null slot, and null is returned.
        /// </summary>
        public TxpObject Add(OblaTec.TxpObject obj)
        {
            // The position ArrayList.Add returns is discarded; right after the call the new
            // element sits at index Count - 1.
            base.Add(obj);
            return obj;
        }
 
        /// <summary>
        /// Builds the element with its parameterless constructor and sends it through the typed
        /// Add, so both overloads append the same way. The fresh object is returned for the caller
        /// to fill in, and unlike the other overload it is never null.
        /// </summary>
        public TxpObject Add()
        {
            return Add(new OblaTec.TxpObject());
        }
 
        /// <summary>
        /// Index may run from 0 to Count inclusive. With three elements, Insert(3, x) appends and
        /// Insert(0, x) moves the others to indexes 1 to 3. An index of 4 or -1 makes ArrayList
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public void Insert(int index, OblaTec.TxpObject obj)
        {
            base.Insert(index, obj);
        }
 
        /// <summary>
        /// ArrayList.Remove compares with Equals and drops only the first match. If the element is
        /// absent the list is left unchanged and no exception is raised.
        /// </summary>
        public void Remove(OblaTec.TxpObject obj)
        {
            base.Remove(obj);
        }
 
        /// <summary>
        /// The new modifier hides ArrayList's object indexer, so code holding a TxpObjectCollection
        /// reference gets typed access. Code holding the same object as ArrayList or IList still
        /// reaches the base indexer.
        /// </summary>
        public new OblaTec.TxpObject this[int index]
        {
            get
            {
                // A null slot casts to null. A slot holding another type, placed there through an
                // inherited object-typed member, makes this cast throw InvalidCastException. An
                // index outside 0 to Count - 1 throws ArgumentOutOfRangeException from ArrayList
                // before any cast.
                return (OblaTec.TxpObject)(base[index]);
            }
            set
            {
                // The setter replaces an element in place and never grows the list, so the index
                // must already exist. The parameter type limits writes through this indexer to
                // TxpObject or null.
                base[index] = value;
            }
        }
    }

    /// <summary>
    /// Same shape as TxpObjectCollection, with TvpEllArc as the element type. The collection
    /// classes share no base other than ArrayList, so a TvpEllArcCollection cannot be passed where
    /// a TxpObjectCollection is expected.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpEllArcCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// Because obj comes back rather than the stored index, a caller that needs the position
        /// reads Count - 1 right after the call.
        /// </summary>
        public TvpEllArc Add(OblaTec.TvpEllArc obj)
        {
            base.Add(obj);
            return obj;
        }

        public TvpEllArc Add()
        {
            return Add(new OblaTec.TvpEllArc());
        }

        public void Insert(int index, OblaTec.TvpEllArc obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TvpEllArc obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TvpEllArc this[int index]
        {
            get
            {
                return (OblaTec.TvpEllArc)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpPointPrimCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// Adding one TxpPointPrim to two collections stores the same reference in both. Neither
        /// collection copies it, so changes made through one are visible through the other.
        /// </summary>
        public TxpPointPrim Add(OblaTec.TxpPointPrim obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TxpPointPrim Add()
        {
            return Add(new OblaTec.TxpPointPrim());
        }
 
        /// <summary>
        /// Inserting the same TxpPointPrim twice stores two references to one object, and a later
        /// Remove takes out only the earlier of the two.
        /// </summary>
        public void Insert(int index, OblaTec.TxpPointPrim obj)
        {
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TxpPointPrim obj)
        {
            base.Remove(obj);
        }
 
        public new OblaTec.TxpPointPrim this[int index]
        {
            get
            {
                return (OblaTec.TxpPointPrim)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpDecorationTypeCollection : System.Collections.ArrayList
    {
        public TxpDecorationType Add(OblaTec.TxpDecorationType obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpDecorationType Add()
        {
            // Each call constructs a new TxpDecorationType, so two calls append two distinct
            // objects even if their contents end up equal.
            return Add(new OblaTec.TxpDecorationType());
        }

        public void Insert(int index, OblaTec.TxpDecorationType obj)
        {
            base.Insert(index, obj);
        }

        /// <summary>
        /// If TxpDecorationType overrides Equals, a different but equal instance passed here
        /// removes the first equal element, not only the identical reference.
        /// </summary>
        public void Remove(OblaTec.TxpDecorationType obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpDecorationType this[int index]
        {
            get
            {
                return (OblaTec.TxpDecorationType)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpEllipticArcCollection : System.Collections.ArrayList
    {
        public TxpEllipticArc Add(OblaTec.TxpEllipticArc obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpEllipticArc Add()
        {
            // Appending goes through the typed Add, so any later change to how that overload
            // stores an element also applies here.
            return Add(new OblaTec.TxpEllipticArc());
        }

        public void Insert(int index, OblaTec.TxpEllipticArc obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpEllipticArc obj)
        {
            base.Remove(obj);
        }

        /// <summary>
        /// Any change during a foreach over this list makes the ArrayList enumerator throw
        /// InvalidOperationException on its next step. That includes Add, Insert, Remove and this
        /// indexer's setter. Reading through the getter does not.
        /// </summary>
        public new OblaTec.TxpEllipticArc this[int index]
        {
            get
            {
                return (OblaTec.TxpEllipticArc)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpEllipseCollection : System.Collections.ArrayList
    {
        public TxpEllipse Add(OblaTec.TxpEllipse obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpEllipse Add()
        {
            return Add(new OblaTec.TxpEllipse());
        }

        /// <summary>
        /// For [e0, e1], Insert(1, e2) yields [e0, e2, e1]. Every later element moves up one index,
        /// so positions recorded before the insert no longer point at the same elements.
        /// </summary>
        public void Insert(int index, OblaTec.TxpEllipse obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpEllipse obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpEllipse this[int index]
        {
            get
            {
                // A foreach written as foreach (TxpEllipse e in list) performs the same cast on
                // every element that this getter performs on one.
                return (OblaTec.TxpEllipse)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpTextCollection : System.Collections.ArrayList
    {
        public TxpText Add(OblaTec.TxpText obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TxpText Add()
        {
            return Add(new OblaTec.TxpText());
        }
 
        public void Insert(int index, OblaTec.TxpText obj)
        {
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TxpText obj)
        {
            base.Remove(obj);
        }
 
        /// <summary>
        /// Reading index Count throws rather than returning null, and on an empty list every index
        /// throws.
        /// </summary>
        public new OblaTec.TxpText this[int index]
        {
            get
            {
                return (OblaTec.TxpText)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpStepCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// Starting from an empty collection, three Add calls place elements at indexes 0, 1 and 2.
        /// The indexer and foreach return them in that order.
        /// </summary>
        public TxpStep Add(OblaTec.TxpStep obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TxpStep Add()
        {
            return Add(new OblaTec.TxpStep());
        }
 
        public void Insert(int index, OblaTec.TxpStep obj)
        {
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TxpStep obj)
        {
            base.Remove(obj);
        }
 
        public new OblaTec.TxpStep this[int index]
        {
            get
            {
                return (OblaTec.TxpStep)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpMatSurfaceItemCollection : System.Collections.ArrayList
    {
        public TxpMatSurfaceItem Add(OblaTec.TxpMatSurfaceItem obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TxpMatSurfaceItem Add()
        {
            return Add(new OblaTec.TxpMatSurfaceItem());
        }
 
        /// <summary>
        /// Insert returns nothing, unlike Add, so a caller that needs the element keeps its own
        /// reference to it.
        /// </summary>
        public void Insert(int index, OblaTec.TxpMatSurfaceItem obj)
        {
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TxpMatSurfaceItem obj)
        {
            base.Remove(obj);
        }
 
        public new OblaTec.TxpMatSurfaceItem this[int index]
        {
            get
            {
                return (OblaTec.TxpMatSurfaceItem)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpSplineNodeCollection : System.Collections.ArrayList
    {
        public TxpSplineNode Add(OblaTec.TxpSplineNode obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpSplineNode Add()
        {
            return Add(new OblaTec.TxpSplineNode());
        }

        public void Insert(int index, OblaTec.TxpSplineNode obj)
        {
            base.Insert(index, obj);
        }

        /// <summary>
        /// For nodes [n0, n1, n2], Remove(n1) leaves [n0, n2], and n2 moves from index 2 to index
        /// 1.
        /// </summary>
        public void Remove(OblaTec.TxpSplineNode obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpSplineNode this[int index]
        {
            get
            {
                return (OblaTec.TxpSplineNode)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpLineCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// Growth is left to ArrayList, which enlarges its internal array when Count reaches
        /// Capacity; no upper bound is set here.
        /// </summary>
        public TvpLine Add(OblaTec.TvpLine obj)
        {
            base.Add(obj);
            return obj;
        }

        public TvpLine Add()
        {
            return Add(new OblaTec.TvpLine());
        }

        public void Insert(int index, OblaTec.TvpLine obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TvpLine obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TvpLine this[int index]
        {
            get
            {
                return (OblaTec.TvpLine)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpVirPrimCollection : System.Collections.ArrayList
    {
        public TxpVirPrim Add(OblaTec.TxpVirPrim obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TxpVirPrim Add()
        {
            return Add(new OblaTec.TxpVirPrim());
        }
 
        public void Insert(int index, OblaTec.TxpVirPrim obj)
        {
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TxpVirPrim obj)
        {
            base.Remove(obj);
        }
 
        /// <summary>
        /// The setter leaves Count unchanged. With two elements, this[1] = v replaces the second
        /// one, while this[2] = v throws because index 2 does not yet exist.
        /// </summary>
        public new OblaTec.TxpVirPrim this[int index]
        {
            get
            {
                return (OblaTec.TxpVirPrim)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpPolylineCollection : System.Collections.ArrayList
    {
        public TxpPolyline Add(OblaTec.TxpPolyline obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpPolyline Add()
        {
            return Add(new OblaTec.TxpPolyline());
        }

        public void Insert(int index, OblaTec.TxpPolyline obj)
        {
            // Insert at index 0 shifts every existing element one place, so its cost grows with
            // Count. Insert at Count costs about the same as Add.
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpPolyline obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpPolyline this[int index]
        {
            get
            {
                return (OblaTec.TxpPolyline)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpSlabCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// ArrayList is not synchronized, so threads that add to one TxpSlabCollection at the same
        /// time need their own locking around these calls.
        /// </summary>
        public TxpSlab Add(OblaTec.TxpSlab obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TxpSlab Add()
        {
            return Add(new OblaTec.TxpSlab());
        }
 
        public void Insert(int index, OblaTec.TxpSlab obj)
        {
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TxpSlab obj)
        {
            base.Remove(obj);
        }
 
        public new OblaTec.TxpSlab this[int index]
        {
            get
            {
                return (OblaTec.TxpSlab)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpRoofPlaneCollection : System.Collections.ArrayList
    {
        public TxpRoofPlane Add(OblaTec.TxpRoofPlane obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpRoofPlane Add()
        {
            return Add(new OblaTec.TxpRoofPlane());
        }

        public void Insert(int index, OblaTec.TxpRoofPlane obj)
        {
            base.Insert(index, obj);
        }

        /// <summary>
        /// Removing never shrinks Capacity. The inherited TrimToSize releases the spare room after
        /// many removals.
        /// </summary>
        public void Remove(OblaTec.TxpRoofPlane obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpRoofPlane this[int index]
        {
            get
            {
                return (OblaTec.TxpRoofPlane)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpGenSurfaceCollection : System.Collections.ArrayList
    {
        public TxpGenSurface Add(OblaTec.TxpGenSurface obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpGenSurface Add()
        {
            return Add(new OblaTec.TxpGenSurface());
        }

        public void Insert(int index, OblaTec.TxpGenSurface obj)
        {
            base.Insert(index, obj);
        }

        /// <summary>
        /// Remove scans from index 0 with Equals, so removing the last of 1000 elements compares up
        /// to 1000 entries.
        /// </summary>
        public void Remove(OblaTec.TxpGenSurface obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpGenSurface this[int index]
        {
            get
            {
                return (OblaTec.TxpGenSurface)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpSurvWallCollection : System.Collections.ArrayList
    {
        public TxpSurvWall Add(OblaTec.TxpSurvWall obj)
        {
            base.Add(obj);
            return obj;
        }
 
        /// <summary>
        /// The parameterless constructor of TxpSurvWall must be accessible for this overload to
        /// compile. Whatever defaults it sets are what the appended element starts with.
        /// </summary>
        public TxpSurvWall Add()
        {
            return Add(new OblaTec.TxpSurvWall());
        }
 
        public void Insert(int index, OblaTec.TxpSurvWall obj)
        {
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TxpSurvWall obj)
        {
            base.Remove(obj);
        }
 
        public new OblaTec.TxpSurvWall this[int index]
        {
            get
            {
                return (OblaTec.TxpSurvWall)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpBuildingCollection : System.Collections.ArrayList
    {
        public TxpBuilding Add(OblaTec.TxpBuilding obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TxpBuilding Add()
        {
            return Add(new OblaTec.TxpBuilding());
        }
 
        public void Insert(int index, OblaTec.TxpBuilding obj)
        {
            // Passing null is allowed and stores a null slot. The indexer later returns that slot
            // as null, and no exception is raised.
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TxpBuilding obj)
        {
            base.Remove(obj);
        }
 
        public new OblaTec.TxpBuilding this[int index]
        {
            get
            {
                return (OblaTec.TxpBuilding)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpFloorCollection : System.Collections.ArrayList
    {
        public TxpFloor Add(OblaTec.TxpFloor obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TxpFloor Add()
        {
            return Add(new OblaTec.TxpFloor());
        }
 
        public void Insert(int index, OblaTec.TxpFloor obj)
        {
            // The inherited IndexOf returns -1 for an absent element. Passing that -1 straight
            // into Insert throws ArgumentOutOfRangeException.
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TxpFloor obj)
        {
            base.Remove(obj);
        }
 
        public new OblaTec.TxpFloor this[int index]
        {
            get
            {
                return (OblaTec.TxpFloor)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpDimensionCollection : System.Collections.ArrayList
    {
        public TxpDimension Add(OblaTec.TxpDimension obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpDimension Add()
        {
            return Add(new OblaTec.TxpDimension());
        }

        public void Insert(int index, OblaTec.TxpDimension obj)
        {
            // Insert(Count, x) has the same effect on the list as Add(x), but returns nothing.
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpDimension obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpDimension this[int index]
        {
            get
            {
                return (OblaTec.TxpDimension)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpSplineCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// TvpSplineCollection and TxpSplineCollection further down hold different element types.
        /// An element of one cannot be added to the other through the typed Add.
        /// </summary>
        public TvpSpline Add(OblaTec.TvpSpline obj)
        {
            base.Add(obj);
            return obj;
        }

        public TvpSpline Add()
        {
            return Add(new OblaTec.TvpSpline());
        }

        public void Insert(int index, OblaTec.TvpSpline obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TvpSpline obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TvpSpline this[int index]
        {
            get
            {
                return (OblaTec.TvpSpline)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpRoofCollection : System.Collections.ArrayList
    {
        public TxpRoof Add(OblaTec.TxpRoof obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TxpRoof Add()
        {
            return Add(new OblaTec.TxpRoof());
        }
 
        public void Insert(int index, OblaTec.TxpRoof obj)
        {
            base.Insert(index, obj);
        }
 
        /// <summary>
        /// The inherited Clear empties the list without touching the removed TxpRoof objects. Other
        /// references to them stay valid.
        /// </summary>
        public void Remove(OblaTec.TxpRoof obj)
        {
            base.Remove(obj);
        }
 
        public new OblaTec.TxpRoof this[int index]
        {
            get
            {
                return (OblaTec.TxpRoof)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpSurvRoomCollection : System.Collections.ArrayList
    {
        public TxpSurvRoom Add(OblaTec.TxpSurvRoom obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpSurvRoom Add()
        {
            return Add(new OblaTec.TxpSurvRoom());
        }

        public void Insert(int index, OblaTec.TxpSurvRoom obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpSurvRoom obj)
        {
            // Removing a TxpSurvRoom does not affect any other collection that holds the same
            // reference.
            base.Remove(obj);
        }

        public new OblaTec.TxpSurvRoom this[int index]
        {
            get
            {
                return (OblaTec.TxpSurvRoom)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpSurvOpeningCollection : System.Collections.ArrayList
    {
        public TxpSurvOpening Add(OblaTec.TxpSurvOpening obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpSurvOpening Add()
        {
            return Add(new OblaTec.TxpSurvOpening());
        }

        public void Insert(int index, OblaTec.TxpSurvOpening obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpSurvOpening obj)
        {
            base.Remove(obj);
        }

        /// <summary>
        /// The inherited ToArray(typeof(TxpSurvOpening)) copies the elements into a typed array,
        /// with null slots becoming null entries, as an alternative to indexing one by one.
        /// </summary>
        public new OblaTec.TxpSurvOpening this[int index]
        {
            get
            {
                return (OblaTec.TxpSurvOpening)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpHatchCollection : System.Collections.ArrayList
    {
        /// <summary>
        /// The parameter is typed, so a caller holding only an object reference ends up at
        /// ArrayList.Add(object) instead and gets an int back, not the element.
        /// </summary>
        public TxpHatch Add(OblaTec.TxpHatch obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpHatch Add()
        {
            return Add(new OblaTec.TxpHatch());
        }

        public void Insert(int index, OblaTec.TxpHatch obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpHatch obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpHatch this[int index]
        {
            get
            {
                return (OblaTec.TxpHatch)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpCircleCollection : System.Collections.ArrayList
    {
        public TxpCircle Add(OblaTec.TxpCircle obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpCircle Add()
        {
            return Add(new OblaTec.TxpCircle());
        }

        public void Insert(int index, OblaTec.TxpCircle obj)
        {
            // Indexes equal to Count are valid for Insert, though they are not valid for the
            // indexer: on an empty list Insert(0, c) succeeds while this[0] throws.
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpCircle obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpCircle this[int index]
        {
            get
            {
                return (OblaTec.TxpCircle)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpRectCollection : System.Collections.ArrayList
    {
        public TvpRect Add(OblaTec.TvpRect obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TvpRect Add()
        {
            // The new TvpRect is appended at the end. Use Insert with a fresh instance when it
            // must go elsewhere.
            return Add(new OblaTec.TvpRect());
        }
 
        public void Insert(int index, OblaTec.TvpRect obj)
        {
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TvpRect obj)
        {
            base.Remove(obj);
        }
 
        public new OblaTec.TvpRect this[int index]
        {
            get
            {
                return (OblaTec.TvpRect)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpSlabLaminateCollection : System.Collections.ArrayList
    {
        public TxpSlabLaminate Add(OblaTec.TxpSlabLaminate obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TxpSlabLaminate Add()
        {
            return Add(new OblaTec.TxpSlabLaminate());
        }
 
        public void Insert(int index, OblaTec.TxpSlabLaminate obj)
        {
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TxpSlabLaminate obj)
        {
            // Removing an element that is absent, or passing null when no null slot exists, leaves
            // Count as it was.
            base.Remove(obj);
        }
 
        public new OblaTec.TxpSlabLaminate this[int index]
        {
            get
            {
                return (OblaTec.TxpSlabLaminate)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpPlinthCollection : System.Collections.ArrayList
    {
        public TxpPlinth Add(OblaTec.TxpPlinth obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TxpPlinth Add()
        {
            return Add(new OblaTec.TxpPlinth());
        }
 
        public void Insert(int index, OblaTec.TxpPlinth obj)
        {
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TxpPlinth obj)
        {
            base.Remove(obj);
        }
 
        public new OblaTec.TxpPlinth this[int index]
        {
            get
            {
                // The getter hands out the stored reference itself, so changing the returned
                // TxpPlinth changes the element held in the list.
                return (OblaTec.TxpPlinth)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpBeamCollection : System.Collections.ArrayList
    {
        public TxpBeam Add(OblaTec.TxpBeam obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpBeam Add()
        {
            // Two calls on an empty list yield elements at indexes 0 and 1, each returned to its
            // caller as it is created.
            return Add(new OblaTec.TxpBeam());
        }

        public void Insert(int index, OblaTec.TxpBeam obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpBeam obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpBeam this[int index]
        {
            get
            {
                return (OblaTec.TxpBeam)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpRoofEdgeCollection : System.Collections.ArrayList
    {
        public TxpRoofEdge Add(OblaTec.TxpRoofEdge obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpRoofEdge Add()
        {
            return Add(new OblaTec.TxpRoofEdge());
        }

        public void Insert(int index, OblaTec.TxpRoofEdge obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpRoofEdge obj)
        {
            // The inherited Contains uses the same Equals comparison as Remove, so checking
            // Contains before Remove does not change the outcome.
            base.Remove(obj);
        }

        public new OblaTec.TxpRoofEdge this[int index]
        {
            get
            {
                return (OblaTec.TxpRoofEdge)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpBeamItemCollection : System.Collections.ArrayList
    {
        public TxpBeamItem Add(OblaTec.TxpBeamItem obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpBeamItem Add()
        {
            return Add(new OblaTec.TxpBeamItem());
        }

        public void Insert(int index, OblaTec.TxpBeamItem obj)
        {
            // Inserting before an index held elsewhere, for example one saved from IndexOf, leaves
            // that saved index pointing one element too early.
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpBeamItem obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpBeamItem this[int index]
        {
            get
            {
                return (OblaTec.TxpBeamItem)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpLayerCollection : System.Collections.ArrayList
    {
        public TxpLayer Add(OblaTec.TxpLayer obj)
        {
            base.Add(obj);
            return obj;
        }
 
        public TxpLayer Add()
        {
            return Add(new OblaTec.TxpLayer());
        }
 
        public void Insert(int index, OblaTec.TxpLayer obj)
        {
            // Element order is exactly the order built by Add and Insert calls. Nothing here
            // sorts, so any ordering the caller relies on is the caller's to keep.
            base.Insert(index, obj);
        }
 
        public void Remove(OblaTec.TxpLayer obj)
        {
            base.Remove(obj);
        }
 
        public new OblaTec.TxpLayer this[int index]
        {
            get
            {
                return (OblaTec.TxpLayer)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpSplineCollection : System.Collections.ArrayList
    {
        public TxpSpline Add(OblaTec.TxpSpline obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpSpline Add()
        {
            // Equivalent to Add(new TxpSpline()); the returned object is the one stored at index
            // Count - 1.
            return Add(new OblaTec.TxpSpline());
        }

        public void Insert(int index, OblaTec.TxpSpline obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpSpline obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpSpline this[int index]
        {
            get
            {
                return (OblaTec.TxpSpline)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpPointCollection : System.Collections.ArrayList
    {
        public TvpPoint Add(OblaTec.TvpPoint obj)
        {
            base.Add(obj);
            return obj;
        }

        public TvpPoint Add()
        {
            return Add(new OblaTec.TvpPoint());
        }

        public void Insert(int index, OblaTec.TvpPoint obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TvpPoint obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TvpPoint this[int index]
        {
            get
            {
                // The cast here is a reference cast. If TvpPoint is a class, no copy is made and
                // the caller gets the stored object.
                return (OblaTec.TvpPoint)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpPointCollection : System.Collections.ArrayList
    {
        public TxpPoint Add(OblaTec.TxpPoint obj)
        {
            base.Add(obj);
            return obj;
        }

        public TxpPoint Add()
        {
            return Add(new OblaTec.TxpPoint());
        }

        public void Insert(int index, OblaTec.TxpPoint obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TxpPoint obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TxpPoint this[int index]
        {
            get
            {
                // As with TvpPointCollection above, an index of -1 or Count throws here before any
                // cast is attempted.
                return (OblaTec.TxpPoint)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    /// <summary>
    /// TProperties keeps its elements in this list type, so each TProperty added to it becomes one
    /// Property element when the owning TProperties is XML-serialized.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TPropertyCollection : System.Collections.ArrayList
    {
        public TProperty Add(OblaTec.TProperty obj)
        {
            base.Add(obj);
            return obj;
        }

        public TProperty Add()
        {
            return Add(new OblaTec.TProperty());
        }

        public void Insert(int index, OblaTec.TProperty obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.TProperty obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.TProperty this[int index]
        {
            get
            {
                return (OblaTec.TProperty)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PropertySetsCollection : System.Collections.ArrayList
    {
        public PropertySets Add(OblaTec.PropertySets obj)
        {
            base.Add(obj);
            return obj;
        }

        public PropertySets Add()
        {
            // The new PropertySets is appended at the end, and the same object is returned for the
            // caller to fill in.
            return Add(new OblaTec.PropertySets());
        }

        public void Insert(int index, OblaTec.PropertySets obj)
        {
            base.Insert(index, obj);
        }

        public void Remove(OblaTec.PropertySets obj)
        {
            base.Remove(obj);
        }

        public new OblaTec.PropertySets this[int index]
        {
            get
            {
                return (OblaTec.PropertySets)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }

    /// <summary>
    /// XmlTypeAttribute sets the XML type name used for this class to TProperties. Two counts live
    /// side by side: Count is a stored attribute value that callers set, and ElementCount is the
    /// live list length. Nothing here keeps them equal. A writer that wants them to match assigns
    /// Count = ElementCount before serializing.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TProperties")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TProperties
    {
        
        /// <summary>
        /// Written as the Count XML attribute with int data type. XmlSerializer only handles public
        /// fields and properties, which is why this field is public. A new instance holds 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Count;
        
        /// <summary>
        /// XmlSerializer treats a bool member named after another member plus Specified as that
        /// member's presence flag. While this is false the Count attribute is left out of the
        /// output, and on reading the serializer sets it to true when the attribute is present. A
        /// new instance therefore writes no Count until the Count setter runs.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// XmlElement on a collection field writes each item as its own Property element directly
        /// inside the TProperties element, with no wrapping list element. On reading, each Property
        /// element becomes one TProperty in this list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TProperty), ElementName="Property", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TPropertyCollection __PropertyCollection;
    
        /// <summary>
        /// It calls the GetEnumerator() of the IList.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Going through PropertyCollection rather than the field means enumerating a fresh
            // instance yields nothing instead of throwing. A public GetEnumerator also lets C#
            // foreach run over TProperties directly, and DispId -4 marks the method as the
            // enumerator for COM clients.
            return PropertyCollection.GetEnumerator();
        }
 
        public TProperty Add(TProperty obj)
        {
            // Returns the instance passed in. Count is not touched, so after three Add calls on a
            // fresh object ElementCount is 3 while Count is still 0 and unspecified.
            return PropertyCollection.Add(obj);
        }
 
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TProperty this[int index]
        {
            get
            {
                // Read-only here; replacing an element goes through PropertyCollection[index]. An
                // index outside 0 to ElementCount - 1 throws ArgumentOutOfRangeException.
                return PropertyCollection[index];
            }
        }
 
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get
            {
                // This is the live element total. It is 0 for an instance whose list was never
                // created, because the getter creates an empty one.
                return PropertyCollection.Count;
            }
        }
 
        public void Clear()
        {
            // Empties the list but leaves Count and __CountSpecified as they were. Serialized
            // output can therefore still carry the earlier Count attribute with zero Property
            // elements.
            PropertyCollection.Clear();
        }
 
        public TProperty Remove(int index)
        {
            // Reading first means an index outside 0 to ElementCount - 1 throws before anything is
            // removed.
            TProperty obj = PropertyCollection[index];
            // Removal goes by element rather than by position: ArrayList.Remove drops the first
            // element equal to obj. For a list [a, b, a], Remove(2) returns a and leaves [b, a].
            PropertyCollection.Remove(obj);
            return obj;
        }
 
        public void Remove(object obj)
        {
            // Accepts any object. One that is not in the list, including an object of another
            // type, leaves the list unchanged.
            PropertyCollection.Remove(obj);
        }
 
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count
        {
            get
            {
                // Returns the stored attribute value, not the number of elements.
                return __Count;
            }
            set
            {
                __Count = value;
                // Setting the flag makes the attribute appear on the next serialization, even when
                // the value assigned is 0. Count offers no way back to unspecified; only writing
                // __CountSpecified directly does that.
                __CountSpecified = true;
            }
        }
 
        /// <summary>
        /// XmlIgnore keeps this property out of the XML, so the list is written once, through
        /// __PropertyCollection.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TPropertyCollection PropertyCollection
        {
            get
            {
                // With lazy creation this getter never returns null. Assigning null through the
                // setter makes the next read start a new empty list, and the earlier elements are
                // no longer reachable from this object.
                if (__PropertyCollection == null)
                    __PropertyCollection = new TPropertyCollection();
                return __PropertyCollection;
            }
            set
            {
                // The assigned list is stored by reference, so changes made through either the
                // caller's reference or this object show in both.
                __PropertyCollection = value;
            }
        }
    }
}
