/*
 * Post-processing camera effect that combines a sun-driven glare, a multi-pass blurred bloom and
 * optional color grading through one or two lookup textures. Each frame OnRenderImage measures how
 * far the sun light's direction lies outside the camera view and uses that to crossfade between
 * the bloom and sun parameter sets. It then uploads the threshold, knee curve and blur tap offsets
 * to the material. Finally it picks one of three paths: the bloom chain in RendBloomAndCC, a
 * LUT-only pass, or a plain pass. Blend interpolates settingsA and settingsB into currentSettings,
 * the set the render code reads.
 */
using System;
using UnityEngine;

namespace UnityStandardAssets.CinematicEffects
{
	/// <summary>
	/// WokBloom is a derivative work from UnityStandardAssets.CinematicEffects Bloom.
	/// We added sun light intensity controller, pixel blur filter, and CC( lut with split parityies ) 
	/// see https://github.com/Unity-Technologies/PostProcessing for raw implement 
	/// </summary>
	[ExecuteInEditMode]
	[RequireComponent(typeof(Camera))]
	[DisallowMultipleComponent]
	[AddComponentMenu("Image Effects/Cinematic/WokBloom")]
	public class WokBloom : MonoBehaviour
	{
		#region Defining Params

		/// <summary>
		/// Length of m_blurBuffer; RendBloomAndCC fills five of its slots per frame.
		/// </summary>
		public static int maxBufferCount = 6;

		/// <summary>
		/// Settings is a struct, so assigning one copies every field; Blend writes into
		/// currentSettings without touching settingsA or settingsB.
		/// </summary>
		[Serializable]
		public struct Settings
		{
			[SerializeField]
			public bool enableColorCC;
			[SerializeField]
			public bool enableBloom;

			[SerializeField] public Texture2D lutTexture;
			[SerializeField][Range(0f, 1f)] public float lutAmount;

			/// <summary>
			/// OnRenderImage scales the sun fade by this: at 0 outPrecent is forced to 1, the plain
			/// bloom branch, and at 1 the fade applies fully.
			/// </summary>
			[SerializeField][Range(0f, 1f)][Tooltip("阳光比例， 1： 起效，0： 完全使用Bloom  不推荐使用 0-1 以外的值")] 
			public float sunRate;
			[SerializeField] public float sunIntensity;
			[SerializeField] public float sunThresholdLinear;
			[SerializeField] public float sunSoftKnee;
			/// <summary>
			/// Low edge of the sun range; its difference to the high value, clamped to 0..1, is
			/// sent as _RangeSmooth (0.2 with the defaults).
			/// </summary>
			[SerializeField] public float sunRangeThresholdLow;
			[SerializeField] public float sunRangeThresholdHi;

			[SerializeField] public float bloomIntensity;
			[SerializeField] public float bloomThresholdLinear;
			[SerializeField] public float bloomSoftKnee;

			/// <summary>
			/// Blur reach in pixels of the half-resolution image's shorter side, converted to UV
			/// units in OnRenderImage.
			/// </summary>
			[SerializeField][Range(0f, 10f)] public float blurPixel;
			/// <summary>
			/// Degrees beyond the field-of-view edge over which CalculateSunFadeOut ramps from 0 to
			/// 1.
			/// </summary>
			[SerializeField] public float edgeFadeWidth;

			/// <summary>
			/// Bases of the per-tap scale powers for the two rings of blur taps; a value of 1 gives
			/// every tap the same scale.
			/// </summary>
			[SerializeField] public float blurStepA;
			[SerializeField] public float blurStepB;

			/// <summary>
			/// Builds a new struct on each read, so the three fields initialised from it are
			/// independent copies.
			/// </summary>
			public static Settings defaultSettings
			{
				get
				{
					var s = new Settings
					{
						enableColorCC = false,
						enableBloom = true,
						lutTexture = null,
						lutAmount = 1f,

						sunRate =  1f,
						sunIntensity =  4f,
						sunThresholdLinear =  0.9f,
						sunSoftKnee = 0.4f,
						sunRangeThresholdLow = 0.5f,
						sunRangeThresholdHi = 0.7f,

						bloomIntensity = 2f,
						bloomThresholdLinear = 0.8f,
						bloomSoftKnee = 0.6f,

						blurPixel = 4f,
						edgeFadeWidth = 25,

						blurStepA = 0.985f,
						blurStepB = 0.93f,
					};
					return s;
				}
			}
		}

		#endregion Defining Params

		public Light sunLight;

		/// <summary>
		/// currentSettings is what rendering reads; settingsA and settingsB are the endpoints Blend
		/// interpolates between.
		/// </summary>
		[SerializeField] public Settings currentSettings = Settings.defaultSettings;
		[SerializeField] public Settings settingsA       = Settings.defaultSettings;
		[SerializeField] public Settings settingsB       = Settings.defaultSettings;

		private Camera m_cam;
		public Camera cam
		{
			get
			{
				if (m_cam == null)
				{
					m_cam = GetComponent<Camera>();
				}
				return m_cam;
			}
		}

		[SerializeField, HideInInspector] Shader m_Shader;
		public Shader shader
		{
			get
			{
				if (m_Shader == null)
				{
					// Looked up by shaderPath only while no shader is cached or serialized.
					m_Shader = Shader.Find(shaderPath);
				}
				return m_Shader;
			}
		}

		Material m_Material;
		public Material material
		{
			get
			{
				if (m_Material == null)
				{
					m_Material = ImageEffectHelper.CheckShaderAndCreateMaterial(shader);
				}
				return m_Material;
			}
		}

		private void OnEnable()
		{
			if (!ImageEffectHelper.IsSupported(shader, false, false, this))
			{
				enabled = false;
			}
		}

		private void OnDisable()
		{
			if (m_Material != null)
			{
				// DestroyImmediate removes the material at once, which also works in edit mode;
				// the material getter recreates it on next use.
				DestroyImmediate(m_Material);
			}
			m_Material = null;
		}

		private RenderTexture[] m_blurBuffer = new RenderTexture[maxBufferCount];

		/// <summary>
		/// Second LUT, used when both settings carry one; lutBlend strictly between 0.001 and 0.999
		/// mixes the two, otherwise values below 0.5 pick the first and the rest pick this one.
		/// </summary>
		public Texture2D lutTexture2;
		[Range(0f, 1f)] public float lutBlend;

		/// <summary>
		/// Shader property names for the eight first-ring taps, matched index by index with offset.
		/// </summary>
		private string[] uvNames = {
			"_ScaleM1_0",
			"_ScaleM1_1",
			"_ScaleM1_2",
			"_ScaleM1_3",
			"_ScaleM1_4",
			"_ScaleM1_5",
			"_ScaleM1_6",
			"_ScaleM1_7",
		};
		private string[] uv2Names = {
			"_ScaleM2_0",
			"_ScaleM2_1",
			"_ScaleM2_2",
			"_ScaleM2_3",
			"_ScaleM2_4",
			"_ScaleM2_5",
			"_ScaleM2_6",
			"_ScaleM2_7",
		};
		/// <summary>
		/// Eight directions around a pixel; the diagonals are scaled by 0.7071, about 1 over the
		/// square root of 2, so every entry has length about 1.
		/// </summary>
		Vector2[] offset = new[] {
			new Vector2(-1f,-1f) * 0.7071f,
			new Vector2( 0f,-1f) ,
			new Vector2( 1f,-1f) * 0.7071f,

			new Vector2(-1f, 0f) ,
			new Vector2( 1f, 0f) ,

			new Vector2(-1f, 1f) * 0.7071f,
			new Vector2( 0f, 1f) ,
			new Vector2( 1f, 1f) * 0.7071f,
		};

		public RenderTextureFormat rtFormat;
		public string shaderPath = "Hidden/Image Effects/Cinematic/WokBloom";
		
		public  bool showDebugParameters;
		/// <summary>
		/// With debugPass set, RendBloomAndCC draws the last blur buffer straight to the screen
		/// unless this equals 5.
		/// </summary>
		[Range(0,10)] public int  stopIndex = 4;
		public  bool debugPass;

		float horAngle;
		float vertAngle;

		// buffers
		Vector3 posInScreen;
		/// <summary>
		/// Per-frame results kept in fields; when the camera or sun light is missing they hold the
		/// previous frame's values.
		/// </summary>
		float outDirRate;
		float outIntensity;
		float outThreshold;
		float outKnee;
		float outHotSpotWeight;
		float outPrecent;


		// 入口代码
		[ImageEffectOpaque]
		void OnRenderImage(RenderTexture source, RenderTexture destination)
		{
			// Sun values are updated only when both camera and light exist; posInScreen is a point
			// one unit from this object toward the sun, in viewport coordinates.
			if (cam != null && sunLight != null)
			{  
				//阳光在屏幕幕布上的位置
				posInScreen = cam.WorldToViewportPoint(transform.position - sunLight.transform.forward);
				outPrecent = CalculateSunFadeOut(sunLight.transform, cam);
				// Example: a raw fade of 0.2 with sunRate 0.5 gives 1 - 0.8 * 0.5 = 0.6.
				outPrecent = 1f - ((1f - outPrecent) * currentSettings.sunRate);

				float lastOutPrecent = 1f;
				// At 0 or below the sun lies within view, so the sun parameters and hot spot
				// weight apply in full.
				if (outPrecent <= 0)
				{
					// 太阳特写 原本ISO 性能方案做法
					lastOutPrecent = 1;
					outDirRate = 1f;
					outHotSpotWeight = 1f;
				}
				else if (outPrecent < (1 / 2f))
				{
					// Example: outPrecent 0.25 gives inRate 0.5 and outDirRate 0.5, while
					// lastOutPrecent drops to about 0.21 because the square root pushes it toward
					// zero faster.
					float inRate = outPrecent / (1 / 2f);
					lastOutPrecent = Mathf.SmoothStep(1f, 0f, Mathf.Pow(inRate, 0.5f));
					outDirRate = Mathf.SmoothStep(1f, 0f, inRate);
					outHotSpotWeight = Mathf.SmoothStep(1f, 0f, inRate);
				}
				else if (outPrecent < 1)
				{
					// Here the sun weights are 0 and intensity climbs from 0 at outPrecent 0.5 to
					// full at 1, so the switch from sun to bloom passes through zero intensity
					// instead of jumping.
					float outRate = (outPrecent - (1 / 2f)) / (1 / 2f);
					lastOutPrecent = Mathf.SmoothStep(0f, 1f, outRate);
					outDirRate = 0;
					outHotSpotWeight = 0;
				}
				else
				{
					lastOutPrecent = 1;
					outDirRate = 0;
					outHotSpotWeight = 0;
				}
				// Example with defaults and outDirRate 0.5: Lerp(2, 4, 0.5) = 3, then multiplied
				// by lastOutPrecent.
				outIntensity = Mathf.Lerp(currentSettings.bloomIntensity, currentSettings.sunIntensity, outDirRate) * lastOutPrecent;
				outKnee = Mathf.Lerp(currentSettings.bloomSoftKnee, currentSettings.sunSoftKnee, outDirRate);
			}
			else
			{
				Debug.Log("light == null");
			}

			// 1/2
			int w = source.width/2;
			int h = source.height/2;

			// minSize
			int minsize = Mathf.Min( w, h );
			// A 1920x1080 source gives w 960, h 540, minsize 540 and aspectRatio about 1.78.
			float aspectRatio = (float)Mathf.Max( w, h ) / (float)Mathf.Min( w, h );

            outThreshold = Mathf.Lerp(currentSettings.bloomThresholdLinear, currentSettings.sunThresholdLinear, outDirRate);
			outThreshold = Mathf.Clamp01(outThreshold);
			material.SetFloat("_Threshold", outThreshold);
			material.SetFloat("_dirRate", outDirRate);

			// Soft-knee curve: threshold 0.8 and knee 0.6 give knee 0.48 and _Curve about (0.32,
			// 0.96, 0.52); the 1e-5 keeps 0.25 / knee finite when the knee is 0.
			float knee = outThreshold * outKnee + 1e-5f;
			var curve = new Vector3(outThreshold - knee, knee * 2, 0.25f / knee);
			material.SetVector("_Curve", curve);

			// Sun center in viewport units, followed by 1 and 1/aspect.
			var posInScreenCurve = new Vector4(posInScreen.x, posInScreen.y, 1f, 1f / cam.aspect);
			material.SetVector("_Center_Size", posInScreenCurve);
			material.SetFloat("_RangeThreshold", currentSettings.sunRangeThresholdLow);
			material.SetFloat("_RangeSmooth", Mathf.Clamp01(currentSettings.sunRangeThresholdHi - currentSettings.sunRangeThresholdLow));

			material.SetFloat("_Intensity", Mathf.Max(0f, outIntensity));
			material.SetFloat("_hotSpotMaskWeight", outHotSpotWeight);

			#region Pixel Blur Compute
			// With the defaults, 4 / 540 is about 0.0074 in UV units.
			float offsetBase = 1f / minsize * currentSettings.blurPixel;
			for (int i=0; i < uvNames.Length; i++)
			{
				// Tap scale is blurStepA^(i-3), sent minus 1: with 0.985, tap 0 gets about 1.046,
				// tap 3 exactly 1 and tap 7 about 0.941.
				float boost =( Mathf.Pow(currentSettings.blurStepA, i - 3));
				float blurPower = boost;
                // Horizontal offsets are divided by aspectRatio and vertical ones are not.
                var scaleoffset = new Vector4(
					blurPower - 1f, blurPower - 1f,
					offset[i].x * offsetBase / aspectRatio,//hor
					offset[i].y * offsetBase);             //ver
				material.SetVector(uvNames[i], scaleoffset);
			}

			// The second ring reaches twice as far, with scales blurStepB^i: 0.93 gives 1 at tap
			// 0, falling to about 0.60 at tap 7.
			offsetBase *= 2f;
			for (int i = 0; i < uv2Names.Length; i++)
			{
				float boost = Mathf.Pow(currentSettings.blurStepB, i);
				float blurPower = boost;
				var scaleoffset2 = new Vector4(
					blurPower - 1f, blurPower - 1f,
					offset[i].x * offsetBase / aspectRatio,//hor
					offset[i].y * offsetBase);             //ver

				material.SetVector(uv2Names[i], scaleoffset2);
			}

			#endregion
			
			if (currentSettings.enableColorCC && currentSettings.lutTexture != null)
			{
				// Packs 1/width, 1/height, height - 1 and the LUT amount for the grading passes.
				material.SetVector("_UserLutParams", new Vector4(1f / currentSettings.lutTexture.width, 1f / currentSettings.lutTexture.height,
						currentSettings.lutTexture.height - 1f, currentSettings.lutAmount));

			}

			// Bloom takes priority; without it, grading runs as pass 10 or 11, and with neither,
			// pass 12 draws the image.
			if (currentSettings.enableBloom)
			{
				RendBloomAndCC(source, destination, w, h);
			}
			else if (currentSettings.enableColorCC)
			{
				if (currentSettings.lutTexture != null || lutTexture2 != null)
				{
					if (currentSettings.enableColorCC)
					{
						var pass = 10;
						// Pass 11 mixes both LUTs by lutBlend; near 0 or 1, pass 10 uses whichever
						// texture is closer.
						if (0.001f < lutBlend && lutBlend < 0.999f)
						{
							pass += 1;
							material.SetTexture("_UserLutTex", currentSettings.lutTexture);
							material.SetTexture("_UserLutTex2", lutTexture2);
							material.SetFloat("_LutBlend", lutBlend);
						}
						else
						{
							material.SetTexture("_UserLutTex", lutBlend < 0.5f ? currentSettings.lutTexture : lutTexture2);
						}
						Graphics.Blit(source, destination, material, pass);
					}
				}
			}
			else
			{
				var pass = 12;
				Graphics.Blit(source, destination, material, pass);
			}
		}


		/// <summary>
		/// Runs five blits through temporary textures: pass 0 at the half-resolution size it is
		/// given, passes 3 and 4 at that size, then passes 4 and 5 at half that size again, each
		/// step binding the previous result as _BaseTex and as blit source. A final pass draws the
		/// last result to the destination with the original source bound as _BaseTex.
		/// </summary>
		private void RendBloomAndCC(RenderTexture source, RenderTexture destination, int tw, int th)
		{
			int baseIndex = 0;

			//first
			int bufferIndex = 0;
			m_blurBuffer[bufferIndex] = RenderTexture.GetTemporary(tw, th, 0, rtFormat);
			Graphics.Blit(source, m_blurBuffer[bufferIndex], material, baseIndex);
			var rt = m_blurBuffer[bufferIndex++];

			//2nd 
			m_blurBuffer[bufferIndex] = RenderTexture.GetTemporary(tw, th, 0, rtFormat);
			material.SetTexture("_BaseTex", rt);
			RenderTexture.ReleaseTemporary(rt);
			Graphics.Blit(rt, m_blurBuffer[bufferIndex], material, 3 + baseIndex);
			rt = m_blurBuffer[bufferIndex++];

			//3rd
			m_blurBuffer[bufferIndex] = RenderTexture.GetTemporary(tw, th, 0, rtFormat);
			material.SetTexture("_BaseTex", rt);
			RenderTexture.ReleaseTemporary(rt);
			Graphics.Blit(rt, m_blurBuffer[bufferIndex], material, 4 + baseIndex);
			rt = m_blurBuffer[bufferIndex++];

			//4rd
			m_blurBuffer[bufferIndex] = RenderTexture.GetTemporary(tw / 2, th / 2, 0, rtFormat);
			material.SetTexture("_BaseTex", rt);
			RenderTexture.ReleaseTemporary(rt);
			Graphics.Blit(rt, m_blurBuffer[bufferIndex], material, 4 + baseIndex);
			rt = m_blurBuffer[bufferIndex++];

			//5th
			m_blurBuffer[bufferIndex] = RenderTexture.GetTemporary(tw / 2, th / 2, 0, rtFormat);
			material.SetTexture("_BaseTex", rt);
			RenderTexture.ReleaseTemporary(rt);
			Graphics.Blit(rt, m_blurBuffer[bufferIndex], material, 5 + baseIndex);
			rt = m_blurBuffer[bufferIndex++];

			//For Debug
			if (debugPass == true && stopIndex != bufferIndex)
			{
				// bufferIndex is 5 here, so the debug output appears for any stopIndex other than
				// 5.
				Graphics.Blit(rt, destination);
				RenderTexture.ReleaseTemporary(rt);
				return;
			}

			//6

			material.SetTexture("_BaseTex", source); //origin base texture
			RenderTexture.ReleaseTemporary(rt);

			// Pass 7 is bloom only, 8 adds one LUT and 9 blends two LUTs, mirroring passes 10 and
			// 11 on the grading-only path.
			int pass = 7;		 //---- /_DilateBloomHighColor
			if (currentSettings.enableColorCC)
			{
				pass += 1;
				if (0.001f < lutBlend && lutBlend < 0.999f)
				{
					pass += 1;
					material.SetTexture("_UserLutTex", currentSettings.lutTexture);
					material.SetTexture("_UserLutTex2", lutTexture2);
					material.SetFloat("_LutBlend", lutBlend);
				}
				else
				{
					material.SetTexture("_UserLutTex", lutBlend < 0.5f ? currentSettings.lutTexture : lutTexture2);
				}
			} 
			Graphics.Blit(rt, destination, material, pass); //7, 8 or 9
		}

		void DebugShowContent(RenderTexture last, RenderTexture destination, int p)
		{
			material.SetTexture("_BaseTex", last); //origin base texture
			Graphics.Blit(last, destination, material, p);
		}

		private float CalculateSunFadeOut(Transform sunLightT, Camera cam)
		{
			// Direction toward the sun in this object's local space; the horizontal angle is
			// measured in the XZ plane and the vertical one in the YZ plane, both from local
			// forward.
			var oneoversun = transform.InverseTransformDirection(-sunLightT.forward);

			horAngle = Vector3.Angle(new Vector3(oneoversun.x, 0, oneoversun.z).normalized, Vector3.forward);
			vertAngle = Vector3.Angle(new Vector3(0, oneoversun.y, oneoversun.z).normalized, Vector3.forward);

			float halfFov = cam.fieldOfView * 0.5f;
			// fieldOfView is vertical, so the horizontal edge is approximated by halfFov times
			// aspect.
			float edge = halfFov * cam.aspect;
			// Example with fov 60, aspect 1.78 and width 25: edge is about 53.3, so a horizontal
			// angle of 65.8 gives 0.5; vertically the fade width shrinks to about 14.1 degrees.
			float rate = Mathf.Clamp01((horAngle - edge) / currentSettings.edgeFadeWidth);
			float vertRate = Mathf.Clamp01((vertAngle - halfFov) / (currentSettings.edgeFadeWidth / cam.aspect));

			// The larger rate wins, so the sun counts as leaving the view as soon as it leaves
			// along either axis.
			return Mathf.Max(rate, vertRate);
		}
		#region public tools

		/// <summary>
		/// Blend 0 gives settingsA and 1 gives settingsB for every numeric field; enableBloom is
		/// taken from B when isIncrease is set and from A otherwise.
		/// </summary>
		public void Blend(float blend, bool isIncrease)
		{
			currentSettings.enableBloom	= isIncrease ? settingsB.enableBloom : settingsA.enableBloom; 
			currentSettings.enableColorCC = (settingsA.enableColorCC && settingsA.lutTexture != null) || 
										 	(settingsB.enableColorCC && settingsB.lutTexture != null);

			// Grading counts as on when either endpoint enables it with a LUT; the component
			// disables itself when neither grading nor bloom remains.
			enabled = currentSettings.enableBloom || currentSettings.enableColorCC;

			currentSettings.lutTexture  = settingsA.lutTexture;
			lutTexture2  = settingsB.lutTexture;

			if (currentSettings.enableColorCC)
			{
				if (currentSettings.lutTexture != null && lutTexture2 != null)
				{
					// With both LUTs present, the shader mixes them by lutBlend and the amount is
					// interpolated.
					lutBlend = blend;
					currentSettings.lutAmount = Mathf.Lerp(settingsA.lutAmount, settingsB.lutAmount, blend);
				}
				else
				{
					// With one LUT, that LUT fades with blend: if A has it, blend 0.25 gives
					// amount 0.75, and if only B has it, 0.25.
					bool aIsNull = settingsA.lutTexture == null;
					currentSettings.lutTexture = settingsA.lutTexture != null ? settingsA.lutTexture : settingsB.lutTexture;
					currentSettings.lutAmount = aIsNull ? blend : 1f - blend;
				}
			}

			// Mathf.Lerp clamps blend to 0..1, so values outside that range give the endpoint
			// settings.
			currentSettings.sunRate = Mathf.Lerp(settingsA.sunRate, settingsB.sunRate, blend);
			currentSettings.sunIntensity = Mathf.Lerp(settingsA.sunIntensity, settingsB.sunIntensity, blend);
			currentSettings.sunThresholdLinear = Mathf.Lerp(settingsA.sunThresholdLinear, settingsB.sunThresholdLinear, blend);
			currentSettings.sunSoftKnee = Mathf.Lerp(settingsA.sunSoftKnee, settingsB.sunSoftKnee, blend);
			currentSettings.sunRangeThresholdLow = Mathf.Lerp(settingsA.sunRangeThresholdLow, settingsB.sunRangeThresholdLow, blend);
			currentSettings.sunRangeThresholdHi = Mathf.Lerp(settingsA.sunRangeThresholdHi, settingsB.sunRangeThresholdHi, blend);

			currentSettings.bloomIntensity = Mathf.Lerp(settingsA.bloomIntensity, settingsB.bloomIntensity, blend);
			currentSettings.bloomThresholdLinear = Mathf.Lerp(settingsA.bloomThresholdLinear, settingsB.bloomThresholdLinear, blend);
			currentSettings.bloomSoftKnee = Mathf.Lerp(settingsA.bloomSoftKnee, settingsB.bloomSoftKnee, blend);

			currentSettings.blurPixel = Mathf.Lerp(settingsA.blurPixel, settingsB.blurPixel, blend);
			currentSettings.edgeFadeWidth = Mathf.Lerp(settingsA.edgeFadeWidth, settingsB.edgeFadeWidth, blend);

			currentSettings.blurStepA = Mathf.Lerp(settingsA.blurStepA, settingsB.blurStepA, blend);
			currentSettings.blurStepB = Mathf.Lerp(settingsA.blurStepB, settingsB.blurStepB, blend);
		}
		#endregion public tools
	}
}
