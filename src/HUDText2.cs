/*
 * Shows short-lived floating text as NGUI labels under this object, moving each one by a velocity
 * and gravity and fading and scaling it by curves over its life. Add gets a label through Create,
 * which reuses a pooled Entry from mUnused before making a new widget. Update animates every entry
 * in mList and hands expired ones back to the pool through Delete. Fonts come either from a static
 * name-to-UIFont map filled asynchronously by CreateNGUIFont, or from a per-label UIFont built
 * from an atlas sprite and BMFont text data parsed by ImportFontData.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// Unlike the TextMesh, this implementation can scroll and fade text.
public class HUDText2 : MonoBehaviour
{
	/// <summary>
	/// Shared by all HUDText2 instances and filled only inside the load callback of CreateNGUIFont,
	/// so Create finds a name only after its asset has finished loading.
	/// </summary>
	static Dictionary<string, UIFont> mFontsMap = new Dictionary<string, UIFont>();
	/// <summary>
	/// Created on the first successful font load and then used as the parent of every instantiated
	/// font prefab.
	/// </summary>
	static GameObject FontsRoot = null;

	/// <summary>
	/// Information about each piece of text.
	/// </summary>
	protected class Entry
	{
		/// <summary>
		/// Real time at which the entry was issued or reissued; Update subtracts it from the
		/// current time to get the entry's age in seconds.
		/// </summary>
		public float bornTime;
		public Vector3 offset;
		// Reference to the label
		public UILabel label;
		public int fontSize = 20;
		public bool canOverlapped = true;
		public string fontName;

		/// <summary>
		/// Age in seconds after which Update retires the entry.
		/// </summary>
		public float liftTime;
		/// <summary>
		/// Units per second; only x and y are used, so the text moves in the label's local plane.
		/// </summary>
		public Vector3 moveSpeed;
		/// <summary>
		/// Acceleration subtracted from y as 0.5·g·t²; zero skips the term.
		/// </summary>
		public float fGravity;

		/// <summary>
		/// Called once on expiry with the label's local position, before the entry is pooled.
		/// </summary>
		public OnEntryDisappear cb;

		/// <summary>
		/// Opacity by age in seconds: full until 0.3 s, falling to zero at 0.8 s and staying zero
		/// after that.
		/// </summary>
		public AnimationCurve alphaCurve = new AnimationCurve(new Keyframe(0.3f,1.0f),new Keyframe(0.8f,0.0f)) ;
		/// <summary>
		/// A single key keeps the scale at 1 for every age.
		/// </summary>
		public AnimationCurve scaleCurve = new AnimationCurve(new Keyframe(0.0f,1.0f));
	}

	public static void CreateNGUIFont(string fontName, string prefabPath)
	{
		// Runs when the load finishes; a missing asset, a prefab without UIFont or an already
		// registered name each log a warning and leave the map unchanged, so the first font
		// registered under a name wins.
		Action<UnityEngine.Object> onLoaded = (asset) =>
		{
			if (asset != null)
			{
				var obj = UnityEngine.GameObject.Instantiate(asset) as UnityEngine.GameObject;
				if (FontsRoot == null)
				{
					FontsRoot = new UnityEngine.GameObject("FontsRoot");
				}
				obj.transform.parent = FontsRoot.transform;
				var plabel = obj.GetComponent<UIFont>();
				if (plabel == null)
				{
					Debug.LogWarning("The font prefab " + prefabPath + " has no UIFont Component");
					return;
				}

				if (mFontsMap.ContainsKey(fontName))
				{
					Debug.LogWarning("NGUI font " + fontName + " has already been loaded");
				}
				else
					mFontsMap.Add(fontName, plabel);
			}
			else
			{
				Debug.LogWarning("Failed to load Font " + fontName);
			}
		};
		AssetUtility.ResourceManager.AsyncLoadResourceAndCleanUp(prefabPath, false, false, onLoaded);
	}

	/// <summary>
	/// Only grows; each newly made label is named by its value, so those names are unique within
	/// this component.
	/// </summary>
	int counter = 0;

	/// <summary>
	/// Reuses the most recently pooled entry when there is one, otherwise adds a new label widget;
	/// both paths append the entry to mList. Curves passed as null leave the entry's current
	/// curves, which for a new entry are the defaults.
	/// </summary>
	private Entry Create( string fontName, int fontSize, float lifeTime, Vector3 velocity, float fGravity, bool canOverlapped, AnimationCurve alphaCurve,AnimationCurve scaleCurve)
	{
		if (mUnused.Count > 0)
		{
			Entry ent = mUnused[mUnused.Count - 1];
			mUnused.RemoveAt(mUnused.Count - 1);

			ent.bornTime = Time.realtimeSinceStartup;
			// Puts the reused label above the widgets already under this object so it draws over
			// older text.
			ent.label.depth = NGUITools.CalculateNextDepth(gameObject);
			NGUITools.SetActive(ent.label.gameObject, true);

			// The font is swapped only when the name is in mFontsMap with a non-null value;
			// otherwise the label keeps the font it already had.
			if (ent.fontName != fontName)
			{
				UIFont find;
				if (mFontsMap.TryGetValue(fontName, out find))
				{
					if(find != null)
						ent.label.ambigiousFont = find;
				}
			}

			ent.fontSize = fontSize;
			ent.liftTime = lifeTime;
			ent.moveSpeed = velocity;
			ent.fGravity = fGravity;
			ent.canOverlapped = canOverlapped;
			if (alphaCurve != null)
				ent.alphaCurve = alphaCurve;
			if (scaleCurve != null)
				ent.scaleCurve = scaleCurve;
			mList.Add(ent);

			return ent;
		}

		Entry ent2 = new Entry();
		ent2.bornTime = Time.realtimeSinceStartup;
		ent2.label = NGUITools.AddWidget<UILabel>(gameObject);
		ent2.label.name = counter.ToString();

		UIFont find2;
		if (mFontsMap.TryGetValue(fontName, out find2))
		{
			if (find2 != null)
				ent2.label.ambigiousFont = find2;    	
		}

		ent2.label.fontSize = fontSize;
		// The label grows to fit its text instead of wrapping or clipping it.
		ent2.label.overflowMethod = UILabel.Overflow.ResizeFreely;
		ent2.liftTime = lifeTime;
		ent2.moveSpeed = velocity;
		ent2.fGravity = fGravity;
		ent2.canOverlapped = canOverlapped;
		if (alphaCurve != null)
			ent2.alphaCurve = alphaCurve;
		if (scaleCurve != null)
			ent2.scaleCurve = scaleCurve;

		// Starts almost invisible until the first Update applies the scale curve.
		ent2.label.cachedTransform.localScale = new Vector3(0.001f,0.001f,0.001f);

		mList.Add(ent2);

		counter++;

		return ent2;
	}

	/// <summary>
	/// Same pooling as the font-name overload, but the label's font is its own UIFont using a
	/// sprite from atlas and glyph metrics parsed from data.
	/// </summary>
	private Entry Create(UIAtlas atlas, string spritrName, TextAsset data, int fontSize, float lifeTime, Vector3 velocity, float fGravity, bool canOverlapped, AnimationCurve alphaCurve, AnimationCurve scaleCurve)
	{
		if (mUnused.Count > 0)
		{
			Entry ent = mUnused[mUnused.Count - 1];
			mUnused.RemoveAt(mUnused.Count - 1);
			
			ent.bornTime = Time.realtimeSinceStartup;
			ent.label.depth = NGUITools.CalculateNextDepth(gameObject);
			NGUITools.SetActive(ent.label.gameObject, true);

			// A pooled label created by the font-name overload has no UIFont component yet, so one
			// is added here.
			UIFont comFont = ent.label.gameObject.GetComponent<UIFont>();
			if (comFont == null)
				comFont = ent.label.gameObject.AddComponent<UIFont>();

			//change spirit
			if (comFont.atlas != atlas || comFont.spriteName != spritrName)
			{
				comFont.atlas = atlas;
				comFont.spriteName = spritrName;
	
				// Parsing is skipped when atlas and sprite already match, so a reused label with
				// the same font keeps its existing glyph data.
				HUDText2.ImportFontData(comFont.bmFont, data.bytes);
 			}

			ent.label.ambigiousFont = comFont;
             	
			ent.fontSize = fontSize;
			ent.liftTime = lifeTime;
			ent.moveSpeed = velocity;
			ent.fGravity = fGravity;
			ent.canOverlapped = canOverlapped;
			if (alphaCurve != null)
				ent.alphaCurve = alphaCurve;
			if (scaleCurve != null)
				ent.scaleCurve = scaleCurve;
			mList.Add(ent);

			return ent;
		}
		
		Entry ent2 = new Entry();
		ent2.bornTime = Time.realtimeSinceStartup;
		ent2.label = NGUITools.AddWidget<UILabel>(gameObject);
		ent2.label.name = counter.ToString();
		
		// Every new label from this overload gets its own UIFont component, even when several
		// share the same atlas and sprite.
		UIFont comFont2 = ent2.label.gameObject.AddComponent<UIFont>();
		
		comFont2.atlas = atlas;
		comFont2.spriteName = spritrName;

		HUDText2.ImportFontData(comFont2.bmFont, data.bytes);
		comFont2.MarkAsChanged();

		ent2.label.ambigiousFont = comFont2;
		
		ent2.label.fontSize = fontSize;
		ent2.label.overflowMethod = UILabel.Overflow.ResizeFreely;
		ent2.liftTime = lifeTime;
		ent2.moveSpeed = velocity;
		ent2.fGravity = fGravity;
		ent2.canOverlapped = canOverlapped;
		if (alphaCurve != null)
			ent2.alphaCurve = alphaCurve;
		if (scaleCurve != null)
			ent2.scaleCurve = scaleCurve;
		
		ent2.label.cachedTransform.localScale = new Vector3(0.001f,0.001f,0.001f);
		
		mList.Add(ent2);

		counter++;

		return ent2;
	}

	/// <summary>
	/// The entry stays in mUnused with its label deactivated, so Create can hand it out again
	/// without adding a widget.
	/// </summary>
	private void Delete (Entry ent)
	{
		mList.Remove(ent);
		mUnused.Add(ent);
		NGUITools.SetActive(ent.label.gameObject, false);
	}

	/// <summary>
	/// Pools every live entry at once; destroyed labels are skipped when deactivating, but their
	/// entries still go to mUnused.
	/// </summary>
	public void Clear()
	{
		foreach (Entry element in mList)
		{
			mUnused.Add(element);

			if (element.label)
			{
				NGUITools.SetActive(element.label.gameObject, false);
			}
		}
		mList.Clear();
	}

	public bool isVisible { get { return mList.Count > 0; } }

	/// <summary>
	/// Live entries in the order Add issued them; Update walks it from the end, so the newest entry
	/// comes first in the layout.
	/// </summary>
	List<Entry> mList = new List<Entry>();
	List<Entry> mUnused = new List<Entry>();

	/// <summary>
	/// Scratch vectors reused by Update; only x and y of _ent_off and only y of _local_pos are ever
	/// written, so their other components stay zero.
	/// </summary>
	Vector3 _ent_off = new Vector3 (0, 0, 0);
	Vector3 _local_scal = new Vector3 (0, 0, 0);
	Vector3 _local_pos = new Vector3 (0, 0, 0);

	
	/// <summary>
	/// Ignored while the component is disabled. The label starts white with alpha 0, so nothing
	/// shows until Update applies alphaCurve.
	/// </summary>
	public void Add (string text, UIAtlas atlas, string spritrName, TextAsset data, int fontSize, float lifeTime, Vector3 velocity, float fGravity, bool canOverlapped, AnimationCurve alphaCurve, AnimationCurve scaleCurve, OnEntryDisappear cb)
	{
		if (!enabled) return;

		Entry ent = Create( atlas, spritrName,data, fontSize, lifeTime, velocity, fGravity, canOverlapped,alphaCurve,scaleCurve);

		ent.cb = cb;

		ent.label.color = new Color(1f, 1f, 1f);
		ent.label.alpha = 0f;
		ent.label.text = text;
		ent.label.fontSize = fontSize;
	}
	
	public void Add (string text, string fontName, int fontSize, float lifeTime, Vector3 velocity, float fGravity, bool canOverlapped)
	{
		if (!enabled) return;

		Entry ent = Create(fontName, fontSize, lifeTime, velocity, fGravity, canOverlapped,null,null);

		// Clears any callback left on a reused entry by the atlas overload.
		ent.cb = null;

		ent.label.color = new Color(1f, 1f, 1f);
		ent.label.alpha = 0f;
		ent.label.text = text;
		ent.label.fontSize = fontSize;
	}

	/// <summary>
	/// Hides labels without pooling them and drops entries whose label has been destroyed; Update
	/// later sets enabled back to true for each label still within its lifetime.
	/// </summary>
	void OnDisable ()
	{
		int start = mList.Count;

		while (start > 0)
		{
			Entry ent = mList[--start];

			if (ent.label != null)
			{
				ent.label.enabled = false;
			}
			else
			{
				mList.RemoveAt(start);
			}
		}
	}

	
	/// <summary>
	/// The first pass moves, fades, scales and retires entries, walking backwards so Delete's
	/// removal does not shift entries still to be visited; the second pass positions the survivors.
	/// </summary>
	void Update ()
	{
		float time = RealTime.time;
		int start;
		
		start = mList.Count;
		
		while (start > 0)
		{
			Entry ent = mList[--start];
			
			float maxLifeTime = ent.liftTime;
			float runningtime = time - ent.bornTime;

			float moveTimeElapsed =  runningtime ;

			// Example: moveSpeed.y 100, fGravity 200 and age 0.5 s give y = 50 − 0.5·200·0.25 =
			// 25.
			float x = ent.moveSpeed.x * moveTimeElapsed;
			float y = ent.moveSpeed.y * moveTimeElapsed;
				
			if (ent.fGravity != 0f)
				y -= 0.5f * ent.fGravity * moveTimeElapsed * moveTimeElapsed;

			_ent_off.x = x;
			_ent_off.y = y;

			ent.offset = _ent_off;

			ent.label.alpha = ent.alphaCurve.Evaluate(runningtime);

			float scale = ent.scaleCurve.Evaluate(runningtime);

			// Keeps a curve that reaches zero or below from giving the transform a zero or
			// negative scale.
			if(scale<0.001f)
			{
				scale = 0.001f;
			}

			_local_scal.Set(scale,scale,scale);

			ent.label.cachedTransform.localScale = _local_scal;
	
			// If lifetime is elapsed, destroy this text label
			if (runningtime > maxLifeTime)
			{
				// The callback runs before Delete deactivates the label, so it sees the position
				// set by the previous frame's layout pass.
				if (ent.cb != null)
				{
					ent.cb(ent.label.cachedTransform.localPosition);
				}
				Delete(ent);
			}
			else
			{
				ent.label.enabled = true;
			}
		}


		// Non-overlapping entries stack upward from 0 with the newest at the bottom; each one
		// raises the next by round(fontSize·1.5), e.g. 30 for size 20. Overlapping entries sit at
		// their own offset only.
		float linePos = 0;

		start = mList.Count;

		while (start > 0)
		{
			Entry ent = mList[--start];

			if (ent.canOverlapped)
			{
				ent.label.cachedTransform.localPosition = ent.offset;
			}
			else
			{
				_local_pos.y = linePos;
				ent.label.cachedTransform.localPosition = ent.offset + _local_pos;
				linePos += Mathf.Round(((float)ent.label.fontSize) * 1.5f);
			}
		}		
	}

	#region BMFont

	/// <summary>
	/// Returns the text after the first '=' of a key=value token, or empty when there is none;
	/// "x=12" gives "12".
	/// </summary>
	static string GetString (string s)
	{
		int index = s.IndexOf('=');
		return (index == -1) ? string.Empty : s.Substring(index + 1);
	}
	
	/// <summary>
	/// An empty or unparsable value gives 0.
	/// </summary>
	static int GetInt (string s)
	{
		int val = 0;
		string text = GetString(s);
		int.TryParse(text, out val);
		return val;
	}
	
	/// <summary>
	/// Fills font from BMFont text-format lines, reading tokens by position rather than by key.
	/// Parsing stops at the first empty line or the first malformed or multi-texture entry, keeping
	/// what was read before it. Lines whose first token is none of the four handled ones are
	/// skipped.
	/// </summary>
	public static void ImportFontData (BMFont font, byte[] bytes)
	{
		font.Clear();
		
		if (bytes != null)
		{
			ByteReader reader = new ByteReader(bytes);

			char[] sp = new char[]{ ' ' };

			while (reader.canRead)
			{
				string line = reader.ReadLine();
				if (string.IsNullOrEmpty(line)) break;

				string[] split =line.Split(sp, System.StringSplitOptions.RemoveEmptyEntries);
				int split_len = split.Length;
				
				if (split[0] == "char")
				{
					// Token 10 is the channel; when absent, 15 is used.
					int channel = split_len > 10 ? GetInt(split[10]) : 15;

					// Token 9 is the texture page; any page above 0 aborts the import.
					if (split_len > 9 && GetInt(split[9]) > 0)
					{
						Debug.LogError("Your font was exported with more than one texture. Only one texture is supported by NGUI.\nYou need to re-export your font, enlarging the texture's dimensions until everything fits into just one texture.");
						break;
					}
					else if (split_len > 8)
					{
						int letterAsc = GetInt(split[1]);
						BMGlyph bmg = font.GetGlyph(letterAsc, true);
						if (bmg != null)
						{
							bmg.x	  = GetInt(split[2]);
							bmg.y	  = GetInt(split[3]);
							bmg.width	  = GetInt(split[4]);
							bmg.height	  = GetInt(split[5]);
							bmg.offsetX  = GetInt(split[6]);
							bmg.offsetY  = GetInt(split[7]);
							bmg.advance  = GetInt(split[8]);
							bmg.channel  = channel;
						}
						else
						{
							Debug.Log("Char: " + split[1] + " (" + letterAsc + ") is NULL");
						}
						
					}
					else
					{
						Debug.LogError("Unexpected number of entries for the 'char' field ( " + split.Length + "):\n" + line);
						break;
					}
				}
				else if (split[0] == "kerning")
				{
					if (split_len > 3)
					{
						int First = GetInt(split[1]);
						int Second = GetInt(split[2]);
						int Amount = GetInt(split[3]);
						
						// Kerning is stored on the second glyph, keyed by the glyph that precedes
						// it.
						BMGlyph glyph = font.GetGlyph(Second, true);
						if (glyph != null) glyph.SetKerning(First, Amount);
					}
					else
					{
						Debug.LogError("Unexpected number of entries for the 'kerning' field ( " + split.Length + "):\n" + line);
						break;
					}
				}
				else if (split[0] == "common")
				{
					if (split_len > 5)
					{
						font.charSize	= GetInt(split[1]);
						font.baseOffset  = GetInt(split[2]);
						font.texWidth	= GetInt(split[3]);
						font.texHeight   = GetInt(split[4]);
						int pages		= GetInt(split[5]);

						// A missing page count also aborts here, since GetInt returns 0 for it.
						if (pages != 1)
						{
							Debug.LogError("Font must be created with only 1 texture, not " + pages);
							break;
						}
					}
					else
					{
						Debug.LogError("Unexpected number of entries for the 'common' field ( " + split.Length + "):\n" + line);
						break;
					}
				}
				else if (split[0] == "page")
				{
					if (split_len > 2)
					{
						// Token 2 holds the texture file name; quotes and a .png or .tga extension
						// are removed, so file="digits.png" becomes digits.
						font.spriteName = GetString(split[2]).Replace("\"", "");
						font.spriteName = font.spriteName.Replace(".png", "");
						font.spriteName = font.spriteName.Replace(".tga", "");
					}
				}
			}
		}
	}
	#endregion BMFont
}
