/*
 * Static helpers for the map editor: collecting a component type from all descendants of a
 * transform, dropping a point onto Terrain or Building colliders, and building the per-level save
 * folder and map-data file path. GetMapDataFileName goes through GetSavePath, so asking for a file
 * path also creates the level's folder if it is missing.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;

namespace MapEditor
{
    [ExecuteInEditMode]
    public class CommonUtil : MonoBehaviour
    {
        public static float s_GroundOffset = 0.5f;        

        // 获取所有子对象的制定Component
        public static List<T> GetAllChildComponent<T>(Transform parentTransform)
        {	            
            List<T> result = new List<T>();            
			foreach (Transform child in parentTransform)
			{
				// Recurses before checking the child itself, so each child's descendants come
				// before it in the result.
				result.AddRange(GetAllChildComponent<T>(child));
				T component = child.GetComponent<T>();
				// Casting to UnityEngine.Object makes the test use Unity's overloaded null check,
				// so missing components are skipped; a T that is not a UnityEngine.Object also
				// casts to null and is never added.
				if ((component as UnityEngine.Object) != null)
				{
                    result.Add(component);
                }
            }

            return result;
        }

		public static Vector3 EnforceGrounded(Vector3 point)
		{
			Vector3 origin = point;
			// The ray starts s_GroundOffset above the point, so a surface slightly above it is
			// still found.
			origin.y += s_GroundOffset;

			Ray ray = new Ray(origin, Vector3.down);
			RaycastHit hitInfo = new RaycastHit();
			LayerMask mask = 1 << LayerMask.NameToLayer("Terrain") | 1 << LayerMask.NameToLayer("Building");

			// With no hit the point is returned unchanged. With a hit, y becomes y - distance +
			// offset, which is the hit height: for y = 10, offset 0.5 and distance 3, the origin
			// is 10.5, the ground is 7.5 and the result is 7.5.
			if (Physics.Raycast(ray, out hitInfo, Mathf.Infinity, mask))
			{
				float distance = hitInfo.distance;
				point.y -= distance;
				point.y += s_GroundOffset;							
			}

			return point;
		}

		public static string GetMapDataFileName(string levelName, bool binary = false)
		{
            string mapDataFileName;
			if(binary)
            {
				mapDataFileName = string.Format("Level_{0}_mapData.dat", Path.GetFileNameWithoutExtension(levelName));
			}
			else
            {
				mapDataFileName = string.Format("Level_{0}_mapData.xml", Path.GetFileNameWithoutExtension(levelName));
			}

			// GetSavePath creates the level folder as a side effect.
			return Path.Combine(GetSavePath(levelName), mapDataFileName);
		}

		public static string GetSavePath(string levelName)
		{
			string pureLevelName = Path.GetFileNameWithoutExtension(levelName);

			// The folder sits beside the project's Assets folder (the parent of dataPath), under
			// TerrainData/<level name without extension>.
			string savePath = Path.Combine(Directory.GetParent(Application.dataPath).ToString(), "TerrainData/" + pureLevelName);
			if (!Directory.Exists(savePath))
			{
				Directory.CreateDirectory(savePath);
			}

			return savePath;
		}
	}
}
