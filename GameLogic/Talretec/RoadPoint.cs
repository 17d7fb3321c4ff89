/*
 * A plain mutable record for one point: a link to another RoadPoint, X and Y coordinates, a
 * Traffic value and the integer scores F, FF, G, H, HH and GG. All of them are read and written
 * through internal properties. The static constructor makes first use of the class run
 * TalretecProcess.Startup.
 */
namespace GameLogic.Talretec
{  
    class RoadPoint
    {
        /// <summary>
        /// Null until set. Following ParentPoint from point to point walks a chain that ends at a
        /// point whose parent is null.
        /// </summary>
        RoadPoint _ParentPoint;
        int _F;
        int _FF;
        int _G;
        int _H;
        int _HH;
        /// <summary>
        /// Like the other int fields, these start at 0 until a caller assigns them.
        /// </summary>
        int _X, _Y, _Traffic, _GG;

        /// <summary>
        /// Makes sure TalretecProcess.Startup has run before any RoadPoint is created.
        /// </summary>
        static RoadPoint()
        {
            TalretecProcess.Startup();
        }

        internal RoadPoint ParentPoint
        {
            get { return _ParentPoint; }
            set { _ParentPoint = value; }
        }
        internal int F
        {
            get { return _F; }
            set { _F = value; }
        }

        internal int FF
        {
            get { return _FF; }
            set { _FF = value; }
        }

        internal int G
        {
            get { return _G; }
            set { _G = value; }
        }
        internal int H
        {
            get { return _H; }
            set { _H = value; }
        }
        internal int HH
        {
            get { return _HH; }
            set { _HH = value; }
        }
        internal int X
        {
            get { return _X; }
            set { _X = value; }
        }
        internal int Y
        {
            get { return _Y; }
            set { _Y = value; }
        }
        internal int Traffic
        {
            get { return _Traffic; }
            set { _Traffic = value; }
        }
        internal int GG
        {
            get { return _GG; }
            set { _GG = value; }
        }
    }
}
