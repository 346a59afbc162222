/*
 * Scratch-card effect: a mask texture is created for a material only when its shader name matches,
 * and it starts fully covered. Each touch is raycast against the MeshCollider to a UV point, and a
 * brush stamp lowers the mask's alpha there. Consecutive touch points are joined by interpolated
 * stamps so fast strokes leave no gaps. After every paint the mask is applied to the GPU, and
 * removedRate is re-estimated from a sample of its pixels.
 */
using UnityEngine;

public class GuaGuaLe : MonoBehaviour {

	public bool				isEnabled = true;
	public GameObject		targetObj;
	public Camera			cam;				//eg : cam : UICamera.currentCamera
	public Texture2D		brushTexture;
	public int				width 			= 512;
	public int				height			= 512;
	/// <summary>
	/// Share of 100 sampled mask pixels whose alpha is below 0.5, from 0 to 1.
	/// </summary>
	public float			removedRate;

	private Material		mat;
	private Texture2D		maskTexture;
	private string			shaderName		= "Custom/GuaGuaLe/Mask_GuaGuaLe";
	private string			propertyName	= "_Blend_Texture";

	private MeshCollider	cld;

	/// <summary>
	/// UV change per screen pixel on each axis, used to turn a screen drag into a UV direction.
	/// </summary>
	private Vector2			screenSpaceToUVSpace;
	/// <summary>
	/// Spacing in mask pixels between stamps along a stroke.
	/// </summary>
	private int				pixelStep = 3;

	private int				brushWidth;
	private int				brushHeight;
	private Color[]			brushColors;

	/// <summary>
	/// -1 means there is no previous point inside the collider.
	/// </summary>
	private int				lastCenterX = -1;
	private int				lastCenterY = -1;

	private Vector3			lastMousePosition;
	private Vector3			mouseDelta;

	void Start () {
		Init();
	}

	void Init () {
		//get material
		if (targetObj == null) {
			targetObj = gameObject;
		}
		if (targetObj != null && targetObj.GetComponent<Renderer>() != null) {
			mat = targetObj.GetComponent<Renderer>().material;
		}
		if (mat != null && mat.shader.name == shaderName) {
			// Clamp wrapping keeps the mask from tiling at the edges.
			maskTexture	= new Texture2D(width, height, TextureFormat.ARGB32, false);
			maskTexture.wrapMode = TextureWrapMode.Clamp;
			mat.SetTexture(propertyName, maskTexture);
			MaskAll();
		} else {
		}

		if (brushTexture != null) {
			// Row-major brush pixels, brushWidth by brushHeight, indexed as row * brushWidth +
			// column.
			brushColors = brushTexture.GetPixels();
			brushWidth = brushTexture.width;
			brushHeight = brushTexture.height;
		} else {
			Debug.LogError("Missing brushTextures ");
		}
		if (cam == null) {
			cam = UICamera.currentCamera;
		}
		cld	= GetComponent<MeshCollider>();
		if (cld == null) {
			Debug.LogError("Missing MeshCollider ");
		}

		lastCenterX = -1;
		lastCenterY = -1;
		CalculateScreenToUV();
	}

	void CalculateScreenToUV()
	{
		MeshRenderer mr = this.gameObject.GetComponent<MeshRenderer>();
		if (mr != null)
		{
			Bounds bound = mr.bounds;
			Vector3 center = bound.center;
			// Projects the bounds centre and a point halfway to the bounds maximum, raycasts both,
			// and divides the UV difference by the screen difference. For example, UV x going from
			// 0.5 to 0.75 over screen x 400 to 500 gives 0.0025 per pixel. PaintAt retries when
			// the result is still zero.
			Vector3 rightCenter = (bound.center + bound.max) * 0.5f;
			
			Vector3 centerScreenPos = cam.WorldToScreenPoint(center);
			Vector3 rightCenterScreenPos = cam.WorldToScreenPoint(rightCenter);
			
			RaycastHit m_hit, m_hitRight;
			if (IsHit(centerScreenPos, out m_hit) && IsHit(rightCenterScreenPos, out m_hitRight))
			{
				Vector2 uv1 = m_hit.textureCoord;
				Vector2 uv2 = m_hitRight.textureCoord;
				screenSpaceToUVSpace = new Vector2((uv2.x - uv1.x) / (rightCenterScreenPos.x - centerScreenPos.x), 
				                                   (uv2.y - uv1.y) / (rightCenterScreenPos.y - centerScreenPos.y));
				return;
			}
        }
		Debug.LogWarning("Cal screenSpaceToUVSpace fail");
	}

	void Update ()
	{
		if (!isEnabled)
		{
			return;
		}
		if (Input.touchCount >= 1)
		{
			Touch touch = Input.GetTouch(0);
			// Only the first touch counts. Began and Moved paint; any other phase, including
			// Stationary, ends the stroke.
			if (touch.phase == TouchPhase.Began || (touch.phase == TouchPhase.Moved && touch.phase!=TouchPhase.Ended))
			{
				PaintAt(touch.position, touch.deltaPosition, touch.phase == TouchPhase.Began);
			}
			else
			{
				TouchEnd();
			}
		}
	}

	void TouchEnd()
	{
		lastCenterX = -1;
		lastCenterY = -1;
	}

	bool IsHit (Vector3 screenPoint, out RaycastHit hit)
	{
		Ray oRay = cam.ScreenPointToRay(screenPoint);
        bool isHit = cld.Raycast(oRay, out hit, cam.farClipPlane * 100);
		return isHit;
	}

	void PaintToBounder (int centerX, int centerY, Vector2 delta)
	{
		// Runs when the finger leaves the collider. It keeps stamping from the last inside point
		// along the drag direction until it leaves the texture. On a 512 by 512 mask with
		// pixelStep 3, each step is 3 mask pixels.
		Vector2 deltaUV = new Vector2(delta.x * screenSpaceToUVSpace.x, delta.y * screenSpaceToUVSpace.y);
		if (deltaUV==Vector2.zero) {
			return;
		}
		deltaUV = deltaUV.normalized;
		float t = 1.0f * pixelStep / Mathf.Max(maskTexture.width, maskTexture.height);
		Vector2 deltaStep = deltaUV * t;
		float x = centerX + deltaStep.x * maskTexture.width;
		float y = centerY + deltaStep.y * maskTexture.height;

		int count = 0;

		while (0.0f <= x && x < maskTexture.width && 0.0f <= y && y < maskTexture.height) {
			// Each stamp goes through PaintMuliplyAt, which also joins it back to the unchanged
			// last inside point.
			PaintMuliplyAt((int)x, (int)y);

			x += deltaStep.x * maskTexture.width;
			y += deltaStep.y * maskTexture.height;
			
			count++;
		}
	}

	//mousePosition 射线点在screen坐标
	public void PaintAt(Vector3 mousePosition, Vector2 mouseDelta, bool isBegan)
	{
		if (screenSpaceToUVSpace == Vector2.zero) {
			CalculateScreenToUV();
		}

        RaycastHit raycastHit;
        bool isHit = IsHit(mousePosition, out raycastHit);

		// miss
        if (!isHit)
        {
            //在区域内的移动边界处理
            if (LastIsInCldArea())
            {
                PaintToBounder(lastCenterX, lastCenterY, mouseDelta);
                maskTexture.Apply();
                CalculateRemovedRate();
            }
            lastCenterX = -1;
            lastCenterY = -1;
            return ;
        }

        //hit
        Vector2 textureCoord = raycastHit.textureCoord;
        // For example, UV (0.25, 0.5) on a 512 by 512 mask gives pixel (128, 256).
        textureCoord.x *= maskTexture.width;
        textureCoord.y *= maskTexture.height;
        int centerX = Mathf.FloorToInt(textureCoord.x);
        int centerY = Mathf.FloorToInt(textureCoord.y);
        
        //初始状态或从cldArea out到cldArea,需要刷新cldArea的last点
        if (!LastIsInCldArea())
        {
            lastCenterX = centerX;
            lastCenterY = centerY;
        }
        
        if (LastIsInCldArea() && HasMoved(centerX, centerY))
        {
            int maxDiff = Mathf.Max(Mathf.Abs(lastCenterX - centerX), Mathf.Abs(lastCenterY - centerY));
            // Puts stamps every pixelStep along the longer axis, end points included. From
            // (100,100) to (110,104): maxDiff 10, count 4, x = 100, 102, 105, 107, 110.
            int count = Mathf.CeilToInt((float)maxDiff / (float)pixelStep);
            for (int i = 0; i <= count; i++)
            {
                float t = (float)i / (float)count;
                int x = Mathf.FloorToInt(Mathf.Lerp((float)lastCenterX, (float)centerX, t));
                int y = Mathf.FloorToInt(Mathf.Lerp((float)lastCenterY, (float)centerY, t));
                
                PaintMuliplyAt(x, y);
            }
        }
        else
        {
            PaintMuliplyAt(centerX, centerY);
        }
        
        //应用涂刷点
        maskTexture.Apply();
        CalculateRemovedRate();
        
        //每次iscldArea频率点中的last点
        lastCenterX = centerX;
        lastCenterY = centerY;
    }

	void CalculateRemovedRate()
	{
		Color[] colors = maskTexture.GetPixels();
		int visiableNum = 0;

		int allNum = 100;
		// Samples 100 evenly spaced pixels. On a 512 by 512 mask the stride is 2621.44, so the
		// rate moves in steps of 0.01.
		float step = colors.Length / (float)allNum;
		for (int i = 0; i < allNum; i++)
		{
			if (colors[Mathf.FloorToInt(i * step)].a < 0.5f)
			{
				visiableNum++;
			}
		}
		removedRate = visiableNum / (float)allNum;
    }

    public void MaskAll()
    {
        // Alpha 1 covers the whole card, and alpha 0 in ShowAll reveals it.
        maskTexture.SetPixels(PureColors(maskTexture.width, maskTexture.height, new Color(1f, 1f, 1f, 1f)));
        maskTexture.Apply();
        removedRate = 0f;
    }

    public void ShowAll()
    {
        maskTexture.SetPixels(PureColors(maskTexture.width, maskTexture.height, new Color(1f, 1f, 1f, 0f)));
        maskTexture.Apply();
        removedRate = 1f;
    }

	void PaintMuliplyAt (int centerX, int centerY)
	{
		//只绘制当前一点
		if (lastCenterX<0 || lastCenterY<0 || (lastCenterX == centerX && lastCenterY == centerY))
		{
			PaintMuliplyAt_inner(centerX, centerY);
		}
		//连点绘制
		else
		{
			float xAdd = (lastCenterX > centerX ? 1 : -1);
			float yAdd = (lastCenterY > centerY ? 1 : -1);
			if (Mathf.Abs(lastCenterX - centerX) > Mathf.Abs(lastCenterY - centerY))
			{
				// From (100,100) to last (110,104): xAdd is 1 and yAdd is 4/10 = 0.4, so eleven
				// stamps run from x 100 to 110 with y rounded from 100 to 104.
				yAdd = ((float)lastCenterY-(float)centerY) / ((float)lastCenterX-(float)centerX) * xAdd;
			}
			else
			{
				xAdd = ((float)lastCenterX-(float)centerX) / ((float)lastCenterY-(float)centerY) * yAdd;
			}
			for (float x = centerX, y = centerY; x*xAdd <= lastCenterX*xAdd && y*yAdd <= lastCenterY*yAdd; x+=xAdd, y+=yAdd) {
				PaintMuliplyAt_inner((int)(x+0.5f), (int)(y+0.5f));
			}
		}
	}

	void PaintMuliplyAt_inner (int centerX, int centerY)
	{
		// The brush rectangle is centred on the point with integer halves, then clipped to the
		// mask.
		Vector2 startPos = new Vector2(centerX - brushWidth / 2, centerY - brushHeight / 2);
		Vector2 endPos = startPos + new Vector2(brushWidth, brushHeight);

		Vector2 startClampPos = new Vector2(Mathf.Clamp(startPos.x, 0, maskTexture.width), Mathf.Clamp(startPos.y, 0, maskTexture.height));
		Vector2 endClampPos = new Vector2(Mathf.Clamp(endPos.x, 0, maskTexture.width), Mathf.Clamp(endPos.y, 0, maskTexture.height));

		Vector2 startDiff  = (startPos == startClampPos) ? Vector2.zero : (startClampPos - startPos);
		Vector2 endDiff  = (endPos == endClampPos) ? Vector2.zero : (endClampPos - endPos);

		Color[] maskColors = maskTexture.GetPixels((int)startClampPos.x, (int)startClampPos.y, (int)(endClampPos.x - startClampPos.x), (int)(endClampPos.y - startClampPos.y));
		Color[] muliplyColors;
		if (startDiff != Vector2.zero || endDiff != Vector2.zero)
		{
			// When clipped, only the overlapping part of the brush rows is copied. With a 64-wide
			// brush centred at x = 10, startDiff.x is 22, so columns 22 to 63 are used.
			Color[] brushColorss = new Color[maskColors.Length];
			int idx = 0;
			for (int i = (int)startDiff.y; i < (int)endDiff.y + brushHeight; i++)
			{
				for (int j = (int)startDiff.x; j < (int)endDiff.x + brushWidth; j++)
				{
					brushColorss[idx] = brushColors[i * brushWidth + j];
					idx++;
				}
			}
			muliplyColors = brushColorss;
		}
		else
		{
			muliplyColors = brushColors;
		}

		for (int i = 0; i < muliplyColors.Length; i++)
		{
			// Taking the minimum lets scratching only lower coverage, never restore it. For
			// example, brush alpha 0.8 caps a pixel at 0.2: a mask value of 0.5 becomes 0.2, and
			// 0.1 stays 0.1.
			maskColors[i].a = Mathf.Min(1.0f - muliplyColors[i].a, maskColors[i].a);
		}

		maskTexture.SetPixels((int)startClampPos.x, (int)startClampPos.y, (int)(endClampPos.x - startClampPos.x), (int)(endClampPos.y - startClampPos.y), maskColors);
	}

	bool HasMoved (int centerX, int centerY)
	{
		return (lastCenterY != centerY) || (lastCenterX != centerX);
	}

	//区域内无涂刷点
	bool LastIsInCldArea () {
		return lastCenterX != -1 && lastCenterY != -1;
	}

	Color[] PureColors (int width, int height, Color color)
	{
		Color[] colors = new Color[width * height];
		for (int i = 0; i < colors.Length; i++)
		{
			colors[i] = color;
        }
        return colors;
    }
}
