/*
 * Builds a fence-like vertical strip mesh along a polyline and writes it into the MeshFilter mesh
 * of the given GameObject, replacing what it held. Each point gives two vertices, one 1 unit below
 * it and one 2 units above it. Each pair of consecutive points forms a quad of two triangles, and
 * a final quad joins the last pair back to the first, closing the strip into a loop.
 */
using System;
using UnityEngine;

public class ECFenceingMesh
{
    public ECFenceingMesh()
    {
    }

    public static void CreateMesh(GameObject go, Vector3[] pts)
    {
        // With fewer than two points the mesh is left untouched.
        if (pts.Length < 2)
            return;

        int nVertCnt = pts.Length * 2;
        Vector3[] verts = new Vector3[nVertCnt];
        // n points give n-1 quads in the loop plus the closing quad, so n quads of 6 indices each.
        int[] triangles = new int[pts.Length * 6];
        Vector2[] uvs = new Vector2[nVertCnt];

        Vector3 startPos = pts[0];
        verts[0].Set(startPos.x, startPos.y - 1.0f, startPos.z);
        verts[1].Set(startPos.x, startPos.y + 2.0f, startPos.z);

        uvs[0].Set(0.0f, 0.0f);
        uvs[1].Set(0.0f, 1.0f);

        int nCurVert = 0;
        int nCurTri = 0;

        float sx = startPos.x;
        float sz = startPos.z;
        float uvx = 0.0f;

        for (int i = 1; i < pts.Length; i++)
        {
            Vector3 pt = pts[i];
            verts[nCurVert + 2].Set(pt.x, pt.y - 1.0f, pt.z);
            verts[nCurVert + 3].Set(pt.x, pt.y + 2.0f, pt.z);

            float xdist = pt.x - sx;
            float zdist = pt.z - sz;
            float dist = (float)Math.Sqrt(xdist * xdist + zdist * zdist);
            uvx += dist;

            // U grows with XZ distance only and ignores height, so the texture repeats every 5
            // units; points (0,0,0) then (3,0,4) give u = 5 × 0.2 = 1.
            float uvdist = uvx * 0.2f;
            uvs[nCurVert + 2].Set(uvdist, 0.0f);
            uvs[nCurVert + 3].Set(uvdist, 1.0f);

            triangles[nCurTri++] = nCurVert;
            triangles[nCurTri++] = nCurVert + 1;
            triangles[nCurTri++] = nCurVert + 2;

            triangles[nCurTri++] = nCurVert + 1;
            triangles[nCurTri++] = nCurVert + 3;
            triangles[nCurTri++] = nCurVert + 2;

            nCurVert += 2;
            sx = pt.x;
            sz = pt.z;
        }

        triangles[nCurTri++] = nCurVert;
        triangles[nCurTri++] = nCurVert + 1;
        triangles[nCurTri++] = 0;

        triangles[nCurTri++] = nCurVert + 1;
        triangles[nCurTri++] = 1;
        triangles[nCurTri++] = 0;

        Mesh mesh = go.GetComponent<MeshFilter>().mesh;
        mesh.Clear();
        mesh.vertices = verts;
        mesh.uv = uvs;
        mesh.triangles = triangles;
    }
}
