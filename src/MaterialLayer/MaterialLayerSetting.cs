/*
 * Holds a rectangular grid of map cells centred on the world origin; each cell has a float height
 * and a byte material ID that indexes a list of layer names. Positions in the XZ plane map to
 * row-major cell indices and back. GetMaterialIndex also records the looked-up cell's height in
 * CurrentHeight. TryDeserialize reads a grid from a binary file with a string header and returns
 * null when any part fails.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
namespace MaterialLayer
{
    [System.Serializable]
    /// <summary>
    /// 材质分布图设置数据
    /// </summary>
    public class MaterialLayerSetting
    {
        /// <summary>
        /// Set only at the end of the constructor. TryDeserialize also goes through the
        /// constructor, so loaded settings report true. Without [SerializeField], Unity does not
        /// store it.
        /// </summary>
        private bool initialized=false;
        /// <summary>
        /// Width in cells. The unserialized half-width below it is derived from this value by the
        /// constructor and by TryDeserialize.
        /// </summary>
        [SerializeField]
        /// <summary>
        /// 地图宽度
        /// </summary>
        private int mapWidth = 256;
        /// <summary>
        /// 地图宽度的一半
        /// </summary>
        private float halfWidth = 128;
        [SerializeField]
        /// <summary>
        /// 地图长度
        /// </summary>
        private int mapLength = 256;
        /// <summary>
        /// 地图长度的1/2
        /// </summary>
        private float halfLength = 128;
        [SerializeField]
        /// <summary>
        /// 地表的材质名，按照ID号依次排列
        /// </summary>
        private List<string> layerNames = new List<string>();
        /// <summary>
        /// One byte per cell in row-major order: cell (column, row) is at column + row × width.
        /// Each byte is a position in the layer name list.
        /// </summary>
        [SerializeField]
        /// <summary>
        /// 地表每格对应的材质
        /// </summary>
        private List<byte> cellMaterialIndexs = new List<byte>();
        
        /// <summary>
        /// Parallel to the material list, with the same layout and one height per cell.
        /// </summary>
        [SerializeField]
        /// <summary>
        /// 地表每个格子的高度
        /// </summary>
        private List<float> cellHeight = new List<float>();
        
        /// <summary>
        /// 用一个宽和长初始化材质分布图
        /// </summary>
        /// <param name="mapWidth">地图宽，单位：格</param>
        /// <param name="mapHeight">地图长，单位：格</param>
        public MaterialLayerSetting(int mapWidth, int mapHeight)
        {
            this.mapWidth = mapWidth;
            
            // A size of zero or less becomes 1 and an error is logged; the length check below does
            // the same.
            if (mapWidth <= 0)
            {
                this.mapWidth = 1;
                Debug.LogError("地图宽度最少为1！");
            }
            this.mapLength = mapHeight;
            if (mapHeight <= 0)
            {
                this.mapLength = 1;
                Debug.LogError("地图长度最少为1！");
            }
            
            // The halves shift positions so that the grid centre sits at the origin. For example,
            // width 256 gives 128, so x from -128 up to 128 covers columns 0 to 255.
            halfWidth = mapWidth * 0.5f;
            halfLength = mapLength * 0.5f;
            
            // The eight default names give IDs 0 to 7. Every cell starts at ID 0, the first name,
            // with height 0.
            layerNames = new List<string>() { "Grass", "Stone", "Sand", "Water", "Iron", "Wood", "Snow", "Mud" };
            cellMaterialIndexs = new List<byte>();

            for (int i = 0; i < mapWidth * mapHeight; i++)
            {
                cellMaterialIndexs.Add(0);
                cellHeight.Add(0);
            }
            
            initialized = true;
        }
        /// <summary>
        /// 地图宽，单位：格
        /// </summary>
        public int MapWidth { get { return mapWidth; } }
        /// <summary>
        /// 地图长，单位：格
        /// </summary>
        public int MapLength { get { return mapLength; } }
        /// <summary>
        /// 材质名列表，按照ID号依次排列
        /// </summary>
        public List<string> LayerNames 
        {
            get
            {
                // The list getters return the stored lists themselves, so changes made by callers
                // change these settings.
                return layerNames;
            }
        }
        
        /// <summary>
        /// 材质ID列表，量纲：地图宽（格）×地图长（格）
        /// </summary>
        public List<byte> CellMaterialIndexs
        {
            get
            {
                return cellMaterialIndexs;
            }
        }
        /// <summary>
        /// 是否已初始化
        /// </summary>
        public bool Initialized
        {
            get
            {
                return initialized;
            }
        }
        /// <summary>
        /// 高度数据
        /// </summary>
        public List<float> CellHeight
        {
            get
            {
                return cellHeight;
            }
        }

        /// <summary>
        /// 按照格子位置查找材质
        /// </summary>
        /// <param name="positionXZ">格子所在位置</param>
        /// <returns></returns>
        public int GetMaterialIndex(Vector2 positionXZ)
        {
            // CurrentHeight is updated only when the index falls inside the height list; otherwise
            // it keeps its last value.
            int cellIndex = GetCellIndex(positionXZ);
            if (cellIndex < CellHeight.Count)
            {
                CurrentHeight = CellHeight[cellIndex];
            }
            if (cellIndex < CellMaterialIndexs.Count)
            {
                return CellMaterialIndexs[cellIndex];
            }
            
            // Reached when the index is not below the material count. It returns 0, which is also
            // the ID of the first layer.
            Debug.LogError("Out of range: GetMaterialIndex-->" + positionXZ);
            return 0;
        }

        /// <summary>
        /// Written only by GetMaterialIndex, so read it right after that call to get the height of
        /// the same cell.
        /// </summary>
        public float CurrentHeight { get; private set; }

        /// <summary>
        /// 按照格子位置查找格子索引
        /// </summary>
        /// <param name="positionXZ">格子所在位置</param>
        /// <returns></returns>
        public int GetCellIndex(Vector2 positionXZ)
        {
            // Positions past either edge land on the edge cell. Example with width 256: x = 0.2
            // gives FloorToInt(128.2) = 128, and x = -300 gives column 0.
            int column = Mathf.Clamp(Mathf.FloorToInt(positionXZ.x + halfWidth), 0, mapWidth - 1);
            // The same clamp on the Z axis: with length 256, y = 300 gives FloorToInt(428),
            // clamped to row 255.
            int row = Mathf.Clamp(Mathf.FloorToInt(positionXZ.y + halfLength), 0, mapLength - 1);

            // Row-major: column 128, row 3 on width 256 gives 128 + 3 × 256 = 896. The result is
            // then kept between 0 and the material count.
            int cellIndex = Mathf.Clamp(column + row * mapWidth, 0, cellMaterialIndexs.Count);
            return cellIndex;
        }
        /// <summary>
        /// 获得一个范围内的格子索引列表
        /// </summary>
        /// <param name="center">中心位置</param>
        /// <param name="size">大小</param>
        /// <returns></returns>
        public int[] GetCellIndex(Vector2 center, Vector2 size)
        {
            List<int> indexs = new List<int>();
            Vector2 halfSize = size * 0.5f;
            // These bounds are world coordinates, not cell numbers. Each (column, row) pair is a
            // sample point handed to the single-point overload, which adds the half sizes and
            // clamps. For example, centre (0.5, 0.5) with size (0, 0) samples only (0, 0), while a
            // whole-number centre with zero size gives an empty array.
            int columnLeft = Mathf.FloorToInt(center.x - halfSize.x);
            int columnRight = Mathf.Clamp(Mathf.CeilToInt(center.x + halfSize.x), columnLeft, mapWidth);
            int rowBottom = Mathf.FloorToInt(center.y - halfSize.y);
            int rowTop = Mathf.Clamp(Mathf.CeilToInt(center.y + halfSize.y), rowBottom, mapLength);
            for (int column = columnLeft; column < columnRight; column++)
            {
                for (int row = rowBottom; row < rowTop; row++)
                {
                    int index = GetCellIndex(new Vector2(column, row));
                    // Sample points past an edge clamp to the same edge cell, so duplicates are
                    // skipped. Indices come out with columns in the outer loop and rows in the
                    // inner one.
                    if (!indexs.Contains(index))
                    {
                        indexs.Add(index);
                    }
                }
            }

            return indexs.ToArray();
        }
        /// <summary>
        /// 按照格子索引位置查找格子位置
        /// </summary>
        /// <param name="cellIndex"></param>
        /// <returns></returns>
        public Vector2 GetCellPosition(int cellIndex)
        {
            // The inverse of GetCellIndex, returning the cell centre. On a 256 × 256 map, index
            // 896 gives column 128 and row 3, so (0.5, -124.5), which maps back to 896.
            return new Vector2((cellIndex % MapWidth) - halfWidth + 0.5f, (cellIndex / MapWidth) - halfLength + 0.5f);
        }

        /// <summary>
        /// 读取一个材质分布图
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static MaterialLayerSetting TryDeserialize(string filePath)
        {

            // Expected layout, read with BinaryReader: the string MaterialLayerFileHead, then
            // key=value strings up to FileHeadEnd, then width × height material bytes, then the
            // same number of single-precision heights. Any failure leaves settingData null.
            MaterialLayerSetting settingData = null;
            bool failed = false;

            AFileStream fileStream = AssetUtility.FileLoader.LoadFile(filePath);
            BinaryReader binaryReader = new BinaryReader(fileStream);
            
            string headKey = string.Empty;
            try
            { 
                // If this read fails, headKey stays empty, the header branch is skipped and null
                // is returned.
                headKey = binaryReader.ReadString();
            }
            catch (System.Exception)
            {
                Debug.LogError("无法读取材质分布图文件头！");
                failed = true;
            }
            if (headKey == "MaterialLayerFileHead")
            {
                int mapWidth = 0;
                int mapHeight = 0;
                List<string> layerNames = new List<string>();
                List<byte> cellMaterialIndexs = new List<byte>();
                List<float> cellHeights = new List<float>();
                // FileHeadEnd matches none of the keys below and ends the loop, and unknown keys
                // are skipped. If the stream ends first, ReadString throws and the load fails.
                while (!headKey.Equals("FileHeadEnd"))
                { 
                    try
                    {
                        headKey = binaryReader.ReadString();
                    }
                    catch (System.Exception)
                    {
                        Debug.LogError("无法读取材质分布图文件头数据！");
                        failed = true;
                        break;
                    }
                    // Split takes the text after the first '=', up to any second one. Text that is
                    // not an integer fails the load.
                    if (headKey.StartsWith("MapWidth="))
                    {
                        try
                        {
                            mapWidth = int.Parse(headKey.Split('=')[1]);
                        }
                        catch (System.Exception)
                        { 
                            Debug.LogError("无法解析材质分布图文件头MapWidth属性！");
                            failed = true;
                            break;
                        }
                    }
                    else if (headKey.StartsWith("MapHeight="))
                    {
                        try
                        {
                            mapHeight = int.Parse(headKey.Split('=')[1]);
                        }
                        catch (System.Exception)
                        {
                            Debug.LogError("无法解析材质分布图文件头MapHeight属性！");
                            failed = true;
                            break;
                        }
                    }
                    else if (headKey.StartsWith("MaterialLayers="))
                    {
                        // Empty entries are dropped, and repeated keys append:
                        // MaterialLayers=Grass,,Stone adds Grass and Stone.
                        string[] names = headKey.Replace("MaterialLayers=", string.Empty).Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                        layerNames.AddRange(names);
                    }
                }
                // A missing MapWidth or MapHeight leaves 0, so no cell data is read.
                int resultLength = mapWidth * mapHeight;
                if (!failed)
                {
                    try
                    {
                        for (int i = 0; i < resultLength; i++)
                        {
                            cellMaterialIndexs.Add(binaryReader.ReadByte());
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Running out of bytes before the grid is full fails the load, and so does
                        // any other read error.
                        if (ex is System.IO.EndOfStreamException)
                        {
                            if (cellMaterialIndexs.Count != resultLength)
                            {
                                Debug.LogError("材质分布图文件不完整，读取材质ID号失败！");
                                failed = true;
                            }
                        }
                        else
                        {
                            Debug.LogError("无法读取材质分布图文件！");
                            failed = true;
                        }
                    }
                }
                if (!failed)
                {
                    try
                    {
                        for (int i = 0; i < resultLength; i++)
                        {
                            cellHeights.Add(binaryReader.ReadSingle());
                        }
                    }
                    catch (System.Exception ex)
                    {
                        if (ex is System.IO.EndOfStreamException)
                        {
                            if (cellHeights.Count != resultLength)
                            {
                                Debug.LogError("材质分布图文件不完整，读取高度数据失败！");
                                failed = true;
                            }
                        }
                        else
                        {
                            Debug.LogError("无法读取材质分布图文件！");
                            failed = true;
                        }
                    }
                }
                if (!failed)
                {
                    // The constructor builds default zero grids and names, which are then replaced
                    // by the loaded lists; the halves are set again from the values read.
                    settingData = new MaterialLayerSetting(mapWidth, mapHeight);
                    settingData.halfWidth = mapWidth * 0.5f;
                    settingData.halfLength = mapHeight * 0.5f;
                    settingData.layerNames = layerNames;
                    settingData.cellMaterialIndexs = cellMaterialIndexs;
                    settingData.cellHeight = cellHeights;
                }
            }
            // The stream is closed on both the success and failure paths above.
            fileStream.Close();
            return settingData;
            
        }
    }
}
