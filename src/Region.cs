/*
 * Reports when a point moves between rectangular regions. Tick checks the regions in the order
 * they were added, and the first that contains the point wins. It returns true only when the
 * current region changes, including leaving all of them, and CurRegion gives that region's id or
 * -1.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RegionList
{
    List<Region> m_RegionList = new List<Region>();

    int m_nCurRegion = -1;
    public int CurRegion
    {
        get { return m_nCurRegion < 0 ? -1 : m_RegionList[m_nCurRegion].id; }
    }
    public void AddRegion(int id, float l, float t, float r, float b)
    {
        Region r1 = new Region();
        r1.id = id;
        // MinMaxRect takes xmin, ymin, xmax, ymax, so t is the smaller y and b the larger.
        r1.rc = Rect.MinMaxRect(l, t, r, b);
        m_RegionList.Add(r1);
    }
    
    public bool Tick(Vector2 pos)
    {
        for (int i=0; i<m_RegionList.Count; i++)
        {
            Region region = m_RegionList[i];
            if (region.rc.Contains(pos))
            {
                if (i == m_nCurRegion)
                    return false;
                m_nCurRegion = i;
                return true;
            }
        }
        if (m_nCurRegion >= 0)
        {
            m_nCurRegion = -1;
            return true;
        }
        return false;
    }

    struct Region
    {
        public int id;
        public Rect rc;
    }
}
