/*
 * Loads two parallel mall data sets, the gold one and the regular one, from XML into item maps
 * keyed by ID and into catalog trees, and offers lookups over them. Init loads the gold set first
 * and the regular set second. Each LoadMallData call turns item_list entries into ECMallItem
 * objects and mall_tree entries into ECMallCatalog trees, then stamps every catalog entry with the
 * TemplID of its item. Lookups by ID are dictionary reads, while lookups by template ID scan a
 * whole map.
 */
using System;
using System.Collections.Generic;
using Mono.Xml;
using System.Security;
using System.Globalization;
using UnityEngine;

public class ECMall
{
    /// <summary>
    /// Holds the regular items keyed by ID, filled by LoadMallData(false). ItemMap_Gold and
    /// CatalogList_Gold hold the same data for the gold set.
    /// </summary>
    Dictionary<int, ECMallItem> ItemMap = new Dictionary<int, ECMallItem>();
    List<ECMallCatalog> CatalogList = new List<ECMallCatalog>();
    Dictionary<int, ECMallItem> ItemMap_Gold = new Dictionary<int, ECMallItem>();
    List<ECMallCatalog> CatalogList_Gold = new List<ECMallCatalog>();
    public int focusKind { get; set; }

    /// <summary>
    /// Returns null when the ID is absent instead of throwing.
    /// </summary>
    public ECMallItem GetItem(int iID)
    {
        ECMallItem it = null;
        return ItemMap.TryGetValue(iID, out it) ? it : null;
    }

    public ECMallItem GetItem_Gold(int iID)
    {
        ECMallItem it = null;
        return ItemMap_Gold.TryGetValue(iID, out it) ? it : null;
    }

    /// <summary>
    /// This is a linear scan. If several items share a template ID, the first one met during
    /// enumeration is returned, and null is returned when none match.
    /// </summary>
    public ECMallItem FindItemByTid(int tid)
    {
        foreach (KeyValuePair<int, ECMallItem> _item in ItemMap)
        {
            if (_item.Value.TemplID == tid)
                return _item.Value;
        }
        return null;
    }

    public ECMallItem FindItemByTid_Gold(int tid)
    {
        foreach (KeyValuePair<int, ECMallItem> _item in ItemMap_Gold)
        {
            if (_item.Value.TemplID == tid)
                return _item.Value;
        }
        return null;
    }

    /// <summary>
    /// Returns the stored list itself, so changes made by a caller change the mall data.
    /// </summary>
    public List<ECMallCatalog> GetCatalogList()
    {
        return CatalogList;
    }

    public List<ECMallCatalog> GetCatalogList_Gold()
    {
        return CatalogList_Gold;
    }

    /// <summary>
    /// Picks the map, list and file of one set, then fills them from that file. It returns true on
    /// every path, so bad data shows up as exceptions from Convert or Parse rather than as a false
    /// result.
    /// </summary>
    public bool LoadMallData(bool bGold)
    {
        Dictionary<int, ECMallItem> itemMap = bGold ? ItemMap_Gold : ItemMap;
        List<ECMallCatalog> catalogList = bGold ? CatalogList_Gold : CatalogList;

        string fileName = bGold ? "Configs/malldata_Gold.xml" : "Configs/malldata.xml";

        itemMap.Clear();
        SecurityParser sp = new SecurityParser();
        // Reads the whole file as text and parses it with SecurityParser. Only the item_list and
        // mall_tree children of the root are read, and other tags are ignored.
        sp.LoadXml(AFileWrapper.af_ReadAllText(fileName));
        SecurityElement root = sp.ToXml();
        for (int i = 0; i < root.Children.Count; i++)
        {
            SecurityElement se = root.Children[i] as SecurityElement;
            if (se == null)
                continue;

            if (se.Tag == "item_list")
            {
                for (int j = 0; j < se.Children.Count; j++)
                {
                    SecurityElement seItem = se.Children[j] as SecurityElement;
                    if (seItem == null)
                        continue;

                    ECMallItem item = new ECMallItem();

                    // Convert.ToInt32 returns 0 for a null string, so an item element without an
                    // id attribute gets ID 0.
                    item.ID = Convert.ToInt32(seItem.Attribute("id"));
                    // Each child tag carries its value in a value attribute. Unknown tags are
                    // skipped, and if a tag appears twice the later one wins.
                    for (int k = 0; k < seItem.Children.Count; k++)
                    {
                        SecurityElement seSub = seItem.Children[k] as SecurityElement;
                        if (seSub == null)
                            continue;

                        if (seSub.Tag == "name")
                        {
                            item.Name = seSub.Attribute("value");
                        }
                        else if (seSub.Tag == "desc")
                        {
                            item.Desc = seSub.Attribute("value");
                        }
                        else if (seSub.Tag == "templ_id")
                        {
                            item.TemplID = Convert.ToInt32(seSub.Attribute("value"));
                        }
                        else if (seSub.Tag == "count")
                        {
                            string strCount = seSub.Attribute("value");
                            // An empty count string becomes 0, where Convert.ToInt32 would
                            // otherwise throw.
                            item.Count = strCount.Length == 0
                                ? 0
                                : Convert.ToInt32(strCount);
                        }
                        else if (seSub.Tag == "is_new")
                        {
                            // Convert.ToBoolean accepts only "true" or "false" in any letter case.
                            // A missing attribute gives false, and any other text throws.
                            item.IsNew = Convert.ToBoolean(seSub.Attribute("value"));
                        }
                        else if (seSub.Tag == "is_hot")
                        {
                            item.IsHot = Convert.ToBoolean(seSub.Attribute("value"));
                        }
                        else if (seSub.Tag == "is_promote")
                        {
                            item.IsPromote = Convert.ToBoolean(seSub.Attribute("value"));
                        }
                        else if (seSub.Tag == "is_time_limit")
                        {
                            item.IsTimeLimit = Convert.ToBoolean(seSub.Attribute("value"));
                        }
                        else if (seSub.Tag == "original_price")
                        {
                            item.OriginalPrice = Convert.ToInt32(seSub.Attribute("value"));
                        }
                        else if (seSub.Tag == "restrict_level_min")
                        {
                            item.RestrictLevelMin = Convert.ToInt32(seSub.Attribute("value"));
                        }
                        else if (seSub.Tag == "restrict_level_max")
                        {
                            item.RestrictLevelMax = Convert.ToInt32(seSub.Attribute("value"));
                        }
                        else if (seSub.Tag == "restrict_vip_level_min")
                        {
                            item.RestrictVIPLevel = Convert.ToInt32(seSub.Attribute("value"));
                        }
                        else if (seSub.Tag == "restrict_prof")
                        {
                            string strProf = seSub.Attribute("value");
                            // Drops the first two characters as a prefix and parses the rest as
                            // hexadecimal, so "0x1F" gives 31.
                            item.RestrictProf = UInt32.Parse(strProf.Substring(2), NumberStyles.HexNumber);
                        }
                        else if (seSub.Tag == "restrict_gender")
                        {
                            string strGender = seSub.Attribute("value");
                            item.RestrictGender = UInt32.Parse(strGender.Substring(2), NumberStyles.HexNumber);
                        }
                        else if (seSub.Tag == "sell_begin_time")
                        {
                            item.SellBeginTime = Convert.ToInt32(seSub.Attribute("value"));
                        }
                        else if (seSub.Tag == "sell_end_time")
                        {
                            item.SellEndTime = Convert.ToInt32(seSub.Attribute("value"));
                        }
                        else if (seSub.Tag == "need_input_num")
                        {
                            // BuyType becomes 1 when need_input_num is true and 0 otherwise. It
                            // also stays 0 by default when the tag is absent.
                            item.BuyType = 0;
                            bool needInput = Convert.ToBoolean(seSub.Attribute("value"));
                            if ( needInput )
                                item.BuyType = 1;

                        }
                        else if(seSub.Tag == "cmn_uselimit_to_buy")
                        {
                            item.cmn_uselimit_to_buy = Convert.ToInt32(seSub.Attribute("value"));
                        }
                        else if(seSub.Tag == "hide_in_evaluation")
                        {
                            item.HideInEvaluation = Convert.ToBoolean(seSub.Attribute("value"));
                        }
                        else if (seSub.Tag == "payments")
                        {
                            // Only the first child of payments is read. It supplies the payment
                            // type, an optional id where an empty string means 0, and the current
                            // price.
                            SecurityElement priceElmt = seSub.Children[0] as SecurityElement;
                            item.PaymentType = Convert.ToInt32(priceElmt.Attribute("type"));

                            item.PaymentID = 0;
                            string strID = priceElmt.Attribute("id");
                            if(strID.Length > 0)
                                item.PaymentID = Convert.ToInt32(strID);

                            item.CurrentPrice = Convert.ToInt32(priceElmt.Attribute("price"));
                        }
                    }

                    // When an ID repeats, the first item is kept and the repeat is logged instead
                    // of overwriting it.
                    if (itemMap.ContainsKey(item.ID))
                    {
                        Debug.Log(string.Format("Failed to add duplicate mall item, ID: {0}", item.ID));
                        continue;
                    }

                    itemMap[item.ID] = item;
                }
            }
            else if (se.Tag == "mall_tree")
            {
                // Each child here is a top-level catalog that holds direct item entries, nested
                // catalogs one level deep, or both.
                for (int j = 0; j < se.Children.Count; j++)
                {
                    SecurityElement seCatalog = se.Children[j] as SecurityElement;
                    if (seCatalog == null)
                        continue;

                    ECMallCatalog catalog = new ECMallCatalog();

                    catalog.Name = seCatalog.Attribute("name");
                    // A catalog element with no children keeps bItemValid at its default of false.
                    if (seCatalog.Children != null)
                    {
                        // Once a nested catalog is seen, later direct items are dropped. For
                        // example, children item A, catalog X, item B give ItemList [A],
                        // catalogList [X] and bItemValid false.
                        bool valid = true;
                        for (int k = 0; k < seCatalog.Children.Count; k++)
                        {
                            SecurityElement seSub = seCatalog.Children[k] as SecurityElement;
                            if (seSub == null)
                                continue;
                            if (seSub.Tag == "catalog")
                            {
                                valid = false;

                                ECMallCatalog catalog1 = new ECMallCatalog();
                                catalog1.Name = seSub.Attribute("name");
                                // A nested catalog treats every one of its child elements as an
                                // item entry, whatever its tag.
                                catalog1.bItemValid = true;

                                if (seSub.Children != null)
                                {
                                    for (int m = 0; m < seSub.Children.Count; m++)
                                    {
                                        SecurityElement seItem = seSub.Children[m] as SecurityElement;
                                        if (seItem == null)
                                            continue;

                                        ECMallCatalogItem catalogItem = new ECMallCatalogItem();
                                        catalogItem.ID = Convert.ToInt32(seItem.Attribute("id"));
                                        catalogItem.ShowModel = Convert.ToBoolean(seItem.Attribute("showmodel"));

                                        catalog1.ItemList.Add(catalogItem);
                                    }
                                }

                                catalog.catalogList.Add(catalog1);
                            }
                            else if (seSub.Tag == "item" && valid)
                            {
                                ECMallCatalogItem catalogItem = new ECMallCatalogItem();
                                catalogItem.ID = Convert.ToInt32(seSub.Attribute("id"));
                                catalogItem.ShowModel = Convert.ToBoolean(seSub.Attribute("showmodel"));

                                catalog.ItemList.Add(catalogItem);
                            }
                        }
                        catalog.bItemValid = valid;
                    }

                    catalogList.Add(catalog);
                }
            }
        }

        // Runs after the whole file is parsed, so mall_tree may come before item_list. An entry
        // whose ID has no item in the chosen map gets ItemTID 0.
        foreach (ECMallCatalog catalog in catalogList)
        {
            foreach (ECMallCatalogItem catalogItem in catalog.ItemList)
            {
                ECMallItem item = bGold ? GetItem_Gold(catalogItem.ID) : GetItem(catalogItem.ID);
                catalogItem.ItemTID = item != null ? item.TemplID : 0;
            }
            foreach (ECMallCatalog child in catalog.catalogList)
            {
                foreach (ECMallCatalogItem catalogItem in child.ItemList)
                {
                    ECMallItem item = bGold ? GetItem_Gold(catalogItem.ID) : GetItem(catalogItem.ID);
                    catalogItem.ItemTID = item != null ? item.TemplID : 0;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// The gold set loads first. If it fails, the regular set is not loaded.
    /// </summary>
    public virtual bool Init()
    {
        if (!LoadMallData(true))
        {
            Debug.Log("Failed to load Gold mall data");
            return false;
        }

        if (!LoadMallData(false))
        {
           Debug.Log("Failed to load mall data");
            return false;
        }

        return true;
    }
}

/// <summary>
/// Holds one mall entry as read from the config. Fields whose tag is missing keep their defaults of
/// 0, false or null.
/// </summary>
public class ECMallItem
{
    public int ID;
    public string Name;
    public string Desc;
    public int TemplID;
    public int Count;
    public bool IsNew;
    public bool IsPromote;
    public bool IsHot;
    public bool IsTimeLimit;
    public int OriginalPrice;
    public int RestrictLevelMin;
    public int RestrictLevelMax;
    public int RestrictVIPLevel;
    public UInt32 RestrictProf;
    public UInt32 RestrictGender;
    public int SellBeginTime;
    public int SellEndTime;
    public int cmn_uselimit_to_buy;
    public int BuyType;
    public int PaymentType;
    public int PaymentID;
    public int CurrentPrice;
    public bool HideInEvaluation;
}

/// <summary>
/// bItemValid is true when the entries sit directly in ItemList. It is false once a nested catalog
/// is found in catalogList or when the element has no children.
/// </summary>
public class ECMallCatalog
{
    public string Name;

    public bool bItemValid;
    public List<ECMallCatalog> catalogList = new List<ECMallCatalog>();
    public List<ECMallCatalogItem> ItemList = new List<ECMallCatalogItem>();
}

/// <summary>
/// ItemTID is not read from the XML. LoadMallData copies it from the matching ECMallItem.TemplID,
/// or sets it to 0 when there is no match.
/// </summary>
public class ECMallCatalogItem
{
    public int ID;
    public int ItemTID;
    public bool ShowModel;
}
