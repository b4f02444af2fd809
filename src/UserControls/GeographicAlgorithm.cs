using System;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;


namespace IxteVel.UserControls
{
    /// <summary>
    /// Static hit tests between map geometries. Boundaries are closed, so touching an edge or
    /// corner counts as meeting it. crossLineRect only tests the four edges, so a segment lying
    /// wholly inside the rectangle returns false.
    /// </summary>
    public class GeographicAlgorithm
    {
        //判断线与矩形是否相交
        public static bool crossLineRect(MapPoint s, MapPoint e, Envelope rect)
        {
            //判断线和四条边是否相交
            if (crossLineH(s, e, rect.YMax, rect.XMin, rect.XMax))
                return true;
            else if (crossLineV(s, e, rect.XMax, rect.YMin, rect.YMax))
                return true;
            else if (crossLineH(s, e, rect.YMin, rect.XMin, rect.XMax))
                return true;
            else if (crossLineV(s, e, rect.XMin, rect.YMin, rect.YMax))
                return true;
            else
                return false;
        }

        //线与水平边界线是否相交
        public static bool crossLineH(MapPoint s, MapPoint e, double y, double xmin, double xmax)
        {
            // A positive product means both ends lie strictly on one side of y. Zero means an end
            // sits on the line. For example, s.Y=1, e.Y=3 and y=2 give -1, so the segment can
            // cross.
            if ((s.Y - y) * (e.Y - y) > 0)
                return false;
            else if (s.Y == e.Y)
            {
                // Reached only when both ends lie on y itself; the segment meets the edge if the x
                // ranges overlap.
                double sx, ex;
                if (s.X < e.X)
                {
                    sx = s.X;
                    ex = e.X;
                }
                else
                {
                    sx = e.X;
                    ex = s.X;
                }
                if (ex < xmin || sx > xmax)
                    return false;
                else
                    return true;
            }
            else
            {
                // Interpolates x at height y; the divisor is nonzero because s.Y differs from e.Y
                // here. For example, s=(0,0), e=(4,4) and y=2 give 2.
                double cross_x = s.X - (s.Y - y) * (s.X - e.X) / (s.Y - e.Y);
                if (xmin <= cross_x && cross_x <= xmax)
                    return true;
                else
                    return false;
            }
        }

        //线与垂直边界线是否相交
        public static bool crossLineV(MapPoint s, MapPoint e, double x, double ymin, double ymax)
        {
            if ((s.X - x) * (e.X - x) > 0)
                return false;
            else if (s.X == e.X)
            {
                double sy, ey;
                if (s.Y < e.Y)
                {
                    sy = s.Y;
                    ey = e.Y;
                }
                else
                {
                    sy = e.Y;
                    ey = s.Y;
                }
                if (ey < ymin || sy > ymax)
                    return false;
                else
                    return true;
            }
            else
            {
                // Same as crossLineH with the axes swapped.
                double cross_y = s.Y - (s.X - x) * (s.Y - e.Y) / (s.X - e.X);
                if (ymin <= cross_y && cross_y <= ymax)
                    return true;
                else
                    return false;
            }
        }

        //点在矩形内部
        //p 是地图上的一点，ext代表的是矩形区域
        public static bool crossPointRect(MapPoint p,Envelope ext)
        {
            // Points on the boundary count as inside.
            if (p.X <= ext.XMax && p.X >= ext.XMin 
                && p.Y <= ext.YMax && p.Y >= ext.YMin) 
                return true;
            else 
                return false;
        }

        /// <summary>
        /// Ray casting: an odd number of crossings of a rightward horizontal ray means inside. Only
        /// V[0..n-1] form edges, but the bounding box uses all of V.
        /// </summary>
        public static bool IsPointInPolygon(Point P, Point[] V, int n)//判断P点是否在多边形V内
        {
            int nCross = 0;                                //穿越次数计数器 
            Rect recV = OutRect(V);                        //求出多边形的外包矩形
            if (n < 3)                                     //多边形至少有3个点
                return false;
            if (P.X <= recV.X + recV.Width && P.X >= recV.X && P.Y >= recV.Y && P.Y <= recV.Y + recV.Height)//多边形外包矩形检查
            {
                // P.X is at least recV.X, so this end lies past the box's right side and the ray
                // reaches every edge.
                Point pointExtended = new Point(P.X + recV.Width + 1, P.Y);//从P作水平线
                int iNext = 0;
                int iLow = 0;
                int iHigh = 0;
                for (int i = 0; i < n; i++)
                {
                    iNext = (i + 1) % n;                   //求出V可能相交边的下一个边界点
                    // An edge with an end on the ray's line is left to the vertex branch below, so
                    // that a vertex on the ray is counted once, not once for each of its edges.
                    if (V[i].Y != P.Y && V[iNext].Y != P.Y && IsLineIntersect(V[i], V[iNext], P, pointExtended))//穿越计数 
                        nCross++;
                    else if (V[i].Y == pointExtended.Y && V[i].X > P.X && V[(n + i - 1) % n].Y != P.Y)    //为端点时                     
                    {
                        // The first of a run of vertices on the ray. Walk back and forward past
                        // neighbours at the same height, then count one crossing only if the first
                        // vertices off the ray are on opposite sides of it.
                        iLow = (n + i - 1) % n;
                        while (iLow != i && V[iLow].Y == pointExtended.Y)
                            iLow = (n + iLow - 1) % n;//求出低端点
                        iHigh = (i + 1) % n;
                        while (iHigh != i && V[iHigh].Y == pointExtended.Y)
                            iHigh = (iHigh + 1) % n; //求出高端点
                        // Equal when the walks wrap round to the same vertex, leaving nothing to
                        // compare.
                        if (iLow != iHigh)
                        {
                            if (!IsPointSameSide(V[iLow], V[iHigh], P, pointExtended))
                                nCross++;
                        }
                        // The forward walk wrapped past the start, so later vertices were already
                        // handled. Else go on with the edge that leaves the run.
                        if (iHigh <= i)
                        {
                            break;
                        }
                        i = iHigh - 1;                                  //略去以扫描线为切线的凸出顶点 
                    }

                }
                if ((nCross % 2) == 1)
                    return true;     //奇数表示P在多边形内部 
                else
                    return false;

            }
            else                     //不在多边形外包矩形以内
                return false;
        }

        /// <summary>
        /// v must be non-empty. The box starts at the whole numbers at or below the smallest x and y,
        /// and its size is rounded to a whole number and widened by 1. For example, x from 0.2 to 3.7
        /// gives X=0 and Width=5, and x from 0.7 to 3.2 gives X=0 and Width=4.
        /// </summary>
        private static Rect OutRect(Point[] v)
        {
            double minx = v[0].X;
            double miny = v[0].Y;
            double maxx = v[0].X;
            double maxy = v[0].Y;
            for (int i = 0; i < v.Length; i++)
            {
                if (v[i].X > maxx) maxx = v[i].X;
                if (v[i].X < minx) minx = v[i].X;
                if (v[i].Y > maxy) maxy = v[i].Y;
                if (v[i].Y < miny) miny = v[i].Y;
            }
            int x = Convert.ToInt32(Math.Floor(minx));
            int y = Convert.ToInt32(Math.Floor(miny));
            int w = Convert.ToInt32(maxx - x) + 1;
            int h = Convert.ToInt32(maxy - y) + 1;
            Rect r = new Rect(x, y, w, h);
            return r;
        }

        /// <summary>
        /// True only for nonzero cross products of equal sign; a point on the line is not on the
        /// same side.
        /// </summary>
        private static bool IsPointSameSide(Point p1, Point p2, Point l_start, Point l_end)//判断点P1是否与P2在线段的同侧，叉积判断 
        {
            double pq1, pq2;
            double result;
            Point pp1 = new Point(0, 0);                          //P1相对于线段起点的向量 
            Point pp2 = new Point(0, 0);                          //P2相对于线段起点的向量 
            Point ss = new Point(0, 0);                           //线段的向量 
            pp1.X = (p1.X - l_start.X);
            pp1.Y = (p1.Y - l_start.Y);
            pp2.X = (p2.X - l_start.X);
            pp2.Y = (p2.Y - l_start.Y);
            ss.X = (l_end.X - l_start.X);
            ss.Y = (l_end.Y - l_start.Y);

            pq1 = VectorCrossProduct(pp1, ss);                    //计算叉积 
            pq2 = VectorCrossProduct(pp2, ss);                    //计算叉积 
            result = pq1 * pq2;
            if (result > 0)
                return true;                                     //P1与P2在线段的同侧 
            else
                return false;                                    //P1与P2不在线段的同侧 
        }

        /// <summary>
        /// Each segment must straddle the other's line; because zero counts as not same side,
        /// touching counts as intersecting.
        /// </summary>
        private static bool IsLineIntersect(Point s1_start, Point s1_end, Point s2_start, Point s2_end)//判断线段是否相交（仅判断，相交点坐标另外计算） 
        {
            if (IsPointSameSide(s1_start, s1_end, s2_start, s2_end) == false
            && IsPointSameSide(s2_start, s2_end, s1_start, s1_end) == false)//两条线段相互跨立则相交 
                return true;
            else
                return false;
        }

        /// <summary>
        /// Z part of the 2D cross product; p=(1,0) and q=(0,1) give 1.
        /// </summary>
        private static double VectorCrossProduct(Point p, Point q)//求向量叉积 
        {
            double result = 0;
            result = p.X * q.Y - q.X * p.Y;
            return result;
        }
    }
}
