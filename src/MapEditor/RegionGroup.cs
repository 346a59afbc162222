/*
 * Keeps an index of the RegionData components under this object, one list per REGION_FUNCTION_TYPE
 * value, rebuilt from the hierarchy in Awake and in every Update (edit mode included) through
 * UpdateRegionDataList, which first calls Reset. Public methods that read the index call
 * CheckIfNeedInit first so the dictionary exists. A region is made in two steps: CreateRegionShape
 * adds a child object with a shape component, then AddRegionData2Shape attaches the matching data
 * component, gives it the next ID for its type and records it. Static fields hold shared map
 * settings in two groups, the second for art region types.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace MapEditor
{
    [ExecuteInEditMode]
    public class RegionGroup : MonoBehaviour
    {
        public static bool m_bIsGlobalMap = true;
        public static REGION_SHAPE_TYPE m_RegionShapeType = REGION_SHAPE_TYPE.Rect;
        public static int m_mapIndex = 0;
        public static int m_submapIndex = 0;
        public static REGION_FUNCTION_TYPE[] m_saveRegionTypes =
        {
            REGION_FUNCTION_TYPE.Precinct,
            REGION_FUNCTION_TYPE.Buff,
        };


        public static REGION_SHAPE_TYPE m_ArtRegionShapeType = REGION_SHAPE_TYPE.Rect;
        public static int m_artMapIndex = 0;
        public static int m_artSubmapIndex = 0;
        public static REGION_FUNCTION_TYPE[] m_artSaveRegionTypes =
        {
            REGION_FUNCTION_TYPE.Environment,
            REGION_FUNCTION_TYPE.CG,
        };

        /// <summary>
        /// Null until the first Reset; after that it has a list for every enum value, which Reset
        /// clears in place.
        /// </summary>
        private Dictionary<REGION_FUNCTION_TYPE, List<RegionData>>  regionDataDict;

        public List<RegionData> regionDatas
        {
            get
            {
                // regionNum is only a capacity hint; the order follows the dictionary's value
                // enumeration.
                List<RegionData> data = new List<RegionData>(regionNum);
                
                foreach( List<RegionData> item in regionDataDict.Values)
                {
                    data.AddRange(item);
                }

                return data;
            }
        }

        private int regionNum = 0;

        /// <summary>
        /// New region objects get DontSave, so Unity does not store them with the scene.
        /// </summary>
        private HideFlags m_RegionHideFlags = HideFlags.DontSave;

        public List<Shape> GetShapesWithType(REGION_SHAPE_TYPE type)
        {
            List<Shape> shapes = new List<Shape>();
			// Includes inactive children; a type with no case here returns an empty list.
			switch (type)
			{
				case REGION_SHAPE_TYPE.Rect:
					shapes.AddRange(GetComponentsInChildren<Rect>(true));
					break;
				case REGION_SHAPE_TYPE.Circle:
					shapes.AddRange(GetComponentsInChildren<Circle>(true));
					break;
				case REGION_SHAPE_TYPE.Polygon:
					shapes.AddRange(GetComponentsInChildren<Polygon>(true));
					break;
			}
			return shapes;
        }

        /// <summary>
        /// Returns one more than the highest ID of that type, so an empty list gives 1 and IDs 1
        /// and 4 give 5; gaps are not reused.
        /// </summary>
        public int GetNextRegionID(REGION_FUNCTION_TYPE type)
        {
            int maxID = 0;
            CheckIfNeedInit();
            List<RegionData> datas = regionDataDict[type];
            foreach (RegionData data in datas)
            {
                if (maxID < data.m_RegionID)
                {
                    maxID = data.m_RegionID;
                }
            }
            return maxID + 1;
        }

        public Shape CreateRegionShape(REGION_SHAPE_TYPE shapeType)
        {
            CheckIfNeedInit();
            GameObject regionObj = new GameObject("New Region");
            // Parenting under the group is what lets UpdateRegionDataList find the region later.
            regionObj.transform.parent = transform;
            regionObj.hideFlags = m_RegionHideFlags;
            Shape shape = null;
            switch (shapeType)
            {
                case REGION_SHAPE_TYPE.Rect:
                    shape = regionObj.AddComponent<Rect>();
                    break;
                case REGION_SHAPE_TYPE.Circle:
                    shape = regionObj.AddComponent<Circle>();
                    break;
                case REGION_SHAPE_TYPE.Polygon:
                    shape = regionObj.AddComponent<Polygon>();
                    break;
            }
            // Stays null when shapeType matches none of the cases.
            return shape;
        }

        public RegionData AddRegionData2Shape(Shape shape, REGION_FUNCTION_TYPE type)
        {
            RegionData regionData = null;
            switch (type)
            {
                case REGION_FUNCTION_TYPE.Precinct:
                    regionData = shape.gameObject.AddComponent<PrecinctRegionData>();
                    break;
                case REGION_FUNCTION_TYPE.Sanctuary:
                    regionData = shape.gameObject.AddComponent<SanctuaryRegionData>();
                    break;
                case REGION_FUNCTION_TYPE.Music:
                    regionData = shape.gameObject.AddComponent<MusicRegionData>();
                    break;
                case REGION_FUNCTION_TYPE.Buff:
                    regionData = shape.gameObject.AddComponent<BuffRegionData>();
                    break;
                case REGION_FUNCTION_TYPE.AI:
                    regionData = shape.gameObject.AddComponent<AIRegionData>();
                    break;
                case REGION_FUNCTION_TYPE.CG:
                    regionData = shape.gameObject.AddComponent<CGRegionData>();
                    break;
            }
            // Runs before the new data joins its list; GetNextRegionID also makes sure the
            // dictionary exists before it is indexed below.
            regionData.m_RegionID = GetNextRegionID(type);
            regionData.m_DataType = type;
            regionData.m_Shape = shape;
            List<RegionData> datas = regionDataDict[type];
            datas.Add(regionData);
            // Keeps the count in step with the lists so the regionDatas capacity stays accurate.
            regionNum++;
            return regionData;
        }

        /// <summary>
        /// Renumbers each type's regions 1..n in list order and renames their objects. A list whose
        /// last ID equals its count is taken as already numbered, so IDs 1, 2, 5 become 1, 2, 3
        /// while 1, 2, 3 stay. Like Reset, it assumes the enum values run 0 to N-1.
        /// </summary>
        private void RegenerateRegionID()
        {
            for (int i = 0; i < Enum.GetNames(typeof(REGION_FUNCTION_TYPE)).Length; ++i)
            {
                REGION_FUNCTION_TYPE type = (REGION_FUNCTION_TYPE)i;
                List<RegionData> datas = regionDataDict[type];
                if (datas.Count < 1)
                {
                    continue;
                }

                if (datas.Count == datas[datas.Count - 1].m_RegionID)
                {
                    continue;
                }

                int id = 1;
                foreach (RegionData data in datas)
                {
                    data.m_RegionID = id;
                    data.UpdateGameObjectName();
                    id++;
                }
            }
        }

        public void Reset()
        {
            regionNum = 0;
            // The first call builds one list per enum value; later calls clear the existing lists,
            // so the same list objects stay in use.
            if (regionDataDict == null)
            {
                regionDataDict = new Dictionary<REGION_FUNCTION_TYPE, List<RegionData>>();

                for (int i = 0; i < Enum.GetNames(typeof(REGION_FUNCTION_TYPE)).Length; ++i)
                {
                    REGION_FUNCTION_TYPE type = (REGION_FUNCTION_TYPE)i;
                    regionDataDict.Add(type, new List<RegionData>());
                }
            }
            else
            {
                for(int i = 0; i < Enum.GetNames(typeof(REGION_FUNCTION_TYPE)).Length; ++i)
                {
                    REGION_FUNCTION_TYPE type = (REGION_FUNCTION_TYPE)i;
                    regionDataDict[type].Clear();
                }
            }
            
        }

        public void UpdateRegionDataList()
        {
            Reset();
            // Each data is filed under its own m_DataType, so changing that field in the inspector
            // moves it to another list on the next rebuild.
            List<RegionData> datas = CommonUtil.GetAllChildComponent<RegionData>(transform);
            foreach (RegionData data in datas)
            {
                List<RegionData> regionList = regionDataDict[data.m_DataType];
                regionList.Add(data);
                regionNum++;
            }
        }

        private void CheckIfNeedInit()
        {
            if (regionDataDict == null)
            {
                UpdateRegionDataList();
            }
        }

        // MonoBehaviour Life Period -------------------------
        private void Awake()
        {
            // Builds the index as soon as the component loads.
            UpdateRegionDataList();
        }

        /// <summary>
        /// With ExecuteInEditMode this also runs in the editor, so regions added, removed or
        /// retyped in the hierarchy show up in the index.
        /// </summary>
        private void Update()
        {
            UpdateRegionDataList();
        }
    }
}
