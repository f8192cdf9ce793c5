/*
 * Awake reads the saved kacinciaraba index (1 to 18) and arabarengi value from PlayerPrefs and
 * fills two static float tables with per-index layout numbers. It then places the four lastikler
 * objects, instantiates the matching prefab under parentobject, sizes the BoxCollider on
 * arabatemelobject, places the six digerobjeler with mirrored X pairs, loads and plays an engine
 * clip, and for indices below 14 tints a tagged material. Every table entry must be written before
 * the placement code reads it, so the branch that fills the tables comes first. Everything runs in
 * Awake, before any Start, so other scripts see the final layout.
 */
using UnityEngine;

public class surucuaracayarlama : MonoBehaviour {

	/// <summary>
	/// Awake indexes elements 0 to 3, so the array needs at least four entries or it throws
	/// IndexOutOfRangeException. Each entry's local position comes from one triple in
	/// arababilgileri.
	/// </summary>
	public GameObject[] lastikler;
	/// <summary>
	/// Holds the prefab instance made in Awake, so it is null until then.
	/// </summary>
	GameObject koyulanaraba;
	/// <summary>
	/// Must carry a BoxCollider, because Awake overwrites that collider's center and size.
	/// </summary>
	public GameObject arabatemelobject;
	/// <summary>
	/// The instantiated prefab is made a child of this object, so its offset in
	/// arababilgileri[18..20] is measured in this object's local space.
	/// </summary>
	public GameObject parentobject;
	/// <summary>
	/// Needs six entries: 0 to 3 share the first triple of digerbilgiler and 4 to 5 share the
	/// second.
	/// </summary>
	public GameObject[] digerobjeler;
	/// <summary>
	/// Must carry an AudioSource; Awake replaces its clip and starts it.
	/// </summary>
	public GameObject enginesoundobject;
	/// <summary>
	/// Any Inspector value is replaced in Awake by the object tagged MainCamera.
	/// </summary>
	public GameObject kamera1;
	/// <summary>
	/// Stays 1 when PlayerPrefs has no saved key, so the first table branch is the default.
	/// </summary>
	int kacinciaraba=1;
	/// <summary>
	/// Defaults to 1, which maps to white in the tint branch.
	/// </summary>
	int arabarengi=1;

	/// <summary>
	/// Holds 21 floats. Slots 0 to 11 are four XYZ triples for lastikler 0 to 3, slots 12 to 14 are
	/// the collider center, 15 to 17 are the collider size, and 18 to 20 are the prefab's local
	/// offset. It is static, so every instance shares one array, and each Awake reallocates it.
	/// </summary>
	static float[] arababilgileri;
	/// <summary>
	/// Holds two XYZ triples. Awake uses each triple twice, once as written and once with X
	/// negated, to build left and right pairs.
	/// </summary>
	static float[] digerbilgiler;

	// Use this for initialization
	void Start () {
	
	}

	void Awake()
	{
		// FindGameObjectWithTag returns null when nothing carries the tag; the result is only
		// dereferenced for indices 14 and 15.
		kamera1=GameObject.FindGameObjectWithTag("MainCamera");

		// HasKey guards each read, so a missing key keeps the field default instead of GetInt's
		// fallback of 0.
		if(PlayerPrefs.HasKey("kacinciaraba"))
			kacinciaraba=PlayerPrefs.GetInt("kacinciaraba");
		if(PlayerPrefs.HasKey("arabarengi"))
			arabarengi=PlayerPrefs.GetInt("arabarengi");

		// For indices 14 and 15 the camera is moved higher and further back in its parent's local
		// space and pitched down 19.76 degrees; other indices keep the camera as placed in the
		// scene.
		if(kacinciaraba==15 || kacinciaraba==14)
		{
			kamera1.transform.localPosition=new Vector3(0f,4.14f,-5.96f);
			kamera1.transform.localRotation=Quaternion.Euler(19.76f,0f,0f);
		}

		// New arrays start all zero. If kacinciaraba is outside 1 to 18, no branch below matches,
		// so every position, size and offset read later is zero.
		digerbilgiler=new float[6];
		arababilgileri=new float[21];
		//araba1
		if(kacinciaraba==1)
		{
			// The first block shows the layout. Slots 0 to 2 give (0.69, 0.351, 1.641), 3 to 5
			// give (0.69, 0.351, -1.293), 6 to 8 give (-0.69, ...), and 9 to 11 give (-0.69, ...,
			// 1.641). The result is two positive-X and two negative-X entries at two Z values, all
			// at the same height 0.351.
			arababilgileri[0]=0.69f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.641f;
			arababilgileri[3]=0.69f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.293f;
			arababilgileri[6]=-0.69f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.293f;
			arababilgileri[9]=-0.69f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.641f;
			// Here the collider center is (0, 0.54, 0.15) and the size is (1.68, 0.75, 4.23); the
			// prefab offset in slots 18 to 20 is (0, 0.09, 0).
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.15f;
			arababilgileri[15]=1.68f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.23f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.09f;
			arababilgileri[20]=0f;
			// With X = -0.461, digerobjeler 0 and 2 land at x = -0.461 and 1 and 3 at x = 0.461;
			// the second triple is mirrored the same way for entries 4 and 5.
			digerbilgiler[0]=-0.461f;
			digerbilgiler[1]=0.357f;
			digerbilgiler[2]=-1.817f;
			digerbilgiler[3]=-0.54f;
			digerbilgiler[4]=0.879f;
			digerbilgiler[5]=-1.993f;
		}
		//araba2
		else if(kacinciaraba==2)
		{
			arababilgileri[0]=0.708f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.258f;
			arababilgileri[3]=0.708f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.32f;
			arababilgileri[6]=-0.708f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.32f;
			arababilgileri[9]=-0.708f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.258f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.03f;
			arababilgileri[15]=1.68f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.04f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.86f;
			arababilgileri[20]=0.019f;
			digerbilgiler[0]=-0.509f;
			digerbilgiler[1]=0.325f;
			digerbilgiler[2]=-1.856f;
			digerbilgiler[3]=-0.529f;
			digerbilgiler[4]=0.961f;
			digerbilgiler[5]=-2.069f;		
		}
		//araba3
		else if(kacinciaraba==3)
		{
			arababilgileri[0]=0.77f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.47f;
			arababilgileri[3]=0.77f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.33f;
			arababilgileri[6]=-0.77f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.33f;
			arababilgileri[9]=-0.77f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.47f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=-0.03f;
			arababilgileri[15]=1.88f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.61f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.061f;
			arababilgileri[20]=-0.03f;
			digerbilgiler[0]=-0.532f;
			digerbilgiler[1]=0.336f;
			digerbilgiler[2]=-2.166f;
			digerbilgiler[3]=-0.595f;
			digerbilgiler[4]=0.875f;
			digerbilgiler[5]=-2.34f;		
		}
		//araba4
		else if(kacinciaraba==4)
		{
			arababilgileri[0]=0.79f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.383f;
			arababilgileri[3]=0.79f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.33f;
			arababilgileri[6]=-0.79f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.33f;
			arababilgileri[9]=-0.79f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.383f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.03f;
			arababilgileri[15]=1.91f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.39f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0f;
			arababilgileri[20]=0.06f;
			digerbilgiler[0]=-0.614f;
			digerbilgiler[1]=0.383f;
			digerbilgiler[2]=-2.113f;
			digerbilgiler[3]=-0.567f;
			digerbilgiler[4]=0.935f;
			digerbilgiler[5]=-2.23f;		
		}
		//araba5
		else if(kacinciaraba==5)
		{
			arababilgileri[0]=0.76f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.641f;
			arababilgileri[3]=0.76f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.117f;
			arababilgileri[6]=-0.748f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.117f;
			arababilgileri[9]=-0.748f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.641f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.15f;
			arababilgileri[15]=1.68f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.23f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.79f;
			arababilgileri[20]=0.16f;
			digerbilgiler[0]=-0.58f;
			digerbilgiler[1]=0.319f;
			digerbilgiler[2]=-1.94f;
			digerbilgiler[3]=-0.639f;
			digerbilgiler[4]=0.898f;
			digerbilgiler[5]=-2.164f;	
		}
		//araba6
		else if(kacinciaraba==6)
		{
			arababilgileri[0]=0.82f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.323f;
			arababilgileri[3]=0.82f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.33f;
			arababilgileri[6]=-0.82f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.33f;
			arababilgileri[9]=-0.82f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.323f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=-0.04f;
			arababilgileri[15]=1.94f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.2f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.05f;
			arababilgileri[20]=0.028f;
			digerbilgiler[0]=-0.39f;
			digerbilgiler[1]=0.346f;
			digerbilgiler[2]=-2.077f;
			digerbilgiler[3]=-0.567f;
			digerbilgiler[4]=0.753f;
			digerbilgiler[5]=-2.311f;	
		}
		//araba7
		else if(kacinciaraba==7)
		{
			arababilgileri[0]=0.84f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.303f;
			arababilgileri[3]=0.84f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.486f;
			arababilgileri[6]=-0.84f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.486f;
			arababilgileri[9]=-0.84f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.303f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=-0.04f;
			arababilgileri[15]=1.97f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.26f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.019f;
			arababilgileri[20]=-0.19f;
			digerbilgiler[0]=-0.0979f;
			digerbilgiler[1]=0.415f;
			digerbilgiler[2]=-2.205f;
			digerbilgiler[3]=-0.397f;
			digerbilgiler[4]=0.851f;
			digerbilgiler[5]=-2.254f;	
		}
		//araba8
		else if(kacinciaraba==8)
		{
			arababilgileri[0]=0.84f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.303f;
			// In this block the two entries at z = -1.468 are spread to ±0.90, wider than the
			// ±0.84 pair at z = 1.303.
			arababilgileri[3]=0.90f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.468f;
			arababilgileri[6]=-0.90f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.468f;
			arababilgileri[9]=-0.84f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.303f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=-0.04f;
			arababilgileri[15]=2.09f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.26f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.062f;
			arababilgileri[20]=-0.05f;
			digerbilgiler[0]=-0.151f;
			digerbilgiler[1]=0.371f;
			digerbilgiler[2]=-2.145f;
			digerbilgiler[3]=-0.635f;
			digerbilgiler[4]=0.851f;
			digerbilgiler[5]=-2.254f;	
		}
		//araba9
		else if(kacinciaraba==9)
		{
			arababilgileri[0]=0.847f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.428f;
			arababilgileri[3]=0.847f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.28f;
			arababilgileri[6]=-0.847f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.28f;
			arababilgileri[9]=-0.847f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.428f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.08f;
			arababilgileri[15]=2.03f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.32f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.669f;
			arababilgileri[20]=0.173f;
			digerbilgiler[0]=-0.118f;
			digerbilgiler[1]=0.25f;
			digerbilgiler[2]=-2.004f;
			digerbilgiler[3]=-0.631f;
			digerbilgiler[4]=0.851f;
			digerbilgiler[5]=-2.217f;	
		}
		//araba10
		else if(kacinciaraba==10)
		{
			arababilgileri[0]=0.847f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.428f;
			// The X magnitudes here differ slightly between slots (0.847, 0.854, 0.863), so the
			// pairs are not exact mirror images.
			arababilgileri[3]=0.854f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.28f;
			arababilgileri[6]=-0.863f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.28f;
			arababilgileri[9]=-0.847f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.428f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.08f;
			arababilgileri[15]=2.03f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.32f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.685f;
			arababilgileri[20]=0.198f;
			digerbilgiler[0]=-0.6919f;
			digerbilgiler[1]=0.392f;
			digerbilgiler[2]=-1.965f;
			digerbilgiler[3]=-0.56399f;
			digerbilgiler[4]=0.910f;
			digerbilgiler[5]=-2.161f;	
		}
		//araba11
		else if(kacinciaraba==11)
		{
			arababilgileri[0]=0.93f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.582f;
			arababilgileri[3]=0.973f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.28f;
			arababilgileri[6]=-0.973f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.28f;
			arababilgileri[9]=-0.93f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.582f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.2f;
			arababilgileri[15]=2.26f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.29f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.05f;
			arababilgileri[20]=0.319f;
			digerbilgiler[0]=-0.134f;
			digerbilgiler[1]=0.299f;
			digerbilgiler[2]=-2.016f;
			digerbilgiler[3]=-0.609f;
			digerbilgiler[4]=0.874f;
			digerbilgiler[5]=-2.085f;	
		}
		//araba12
		else if(kacinciaraba==12)
		{
			arababilgileri[0]=0.81f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.441f;
			arababilgileri[3]=0.850f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.272f;
			arababilgileri[6]=-0.86f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.272f;
			arababilgileri[9]=-0.81f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.441f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.20f;
			arababilgileri[15]=2.01f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.29f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.01f;
			arababilgileri[20]=0.16f;
			digerbilgiler[0]=-0.648f;
			digerbilgiler[1]=0.43f;
			digerbilgiler[2]=-1.882f;
			digerbilgiler[3]=-0.609f;
			digerbilgiler[4]=0.874f;
			digerbilgiler[5]=-2.08f;	
		}
		//araba13
		else if(kacinciaraba==13)
		{
			arababilgileri[0]=0.86f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.686f;
			arababilgileri[3]=0.9f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.067f;
			arababilgileri[6]=-0.9f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.067f;
			arababilgileri[9]=-0.85f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.686f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.26f;
			arababilgileri[15]=2.12f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.41f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.099f;
			arababilgileri[20]=0.478f;
			digerbilgiler[0]=-0.084f;
			digerbilgiler[1]=0.564f;
			digerbilgiler[2]=-1.96f;
			digerbilgiler[3]=-0.609f;
			digerbilgiler[4]=0.874f;
			digerbilgiler[5]=-2.055f;				
		}
		//araba14 kamyon 
		else if(kacinciaraba==14)
		{
			arababilgileri[0]=0.76f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.78f;
			arababilgileri[3]=0.760f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.24f;
			arababilgileri[6]=-0.748f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.24f;
			arababilgileri[9]=-0.748f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.78f;
			arababilgileri[12]=0f;
			// This block alone uses collider center height 0.42 and collider height 0.6; every
			// other block uses 0.54 and 0.75.
			arababilgileri[13]=0.42f;
			arababilgileri[14]=0.15f;
			arababilgileri[15]=2.01f;
			arababilgileri[16]=0.6f;
			arababilgileri[17]=4.86f;
			arababilgileri[18]=0f;
			// A negative Y offset lowers the instantiated prefab below parentobject's origin; this
			// is the only block where slot 19 is negative.
			arababilgileri[19]=-0.26f;
			arababilgileri[20]=0.2f;
			// A positive first X swaps sides relative to most blocks, putting digerobjeler 0 and 2
			// at +0.518 and 1 and 3 at -0.518.
			digerbilgiler[0]=0.518f;
			digerbilgiler[1]=0.254f;
			digerbilgiler[2]=-1.817f;
			digerbilgiler[3]=-0.689f;
			digerbilgiler[4]=0.987f;
			digerbilgiler[5]=-2.099f;				
		}
		//araba15 tir 
		else if(kacinciaraba==15)
		{
			arababilgileri[0]=0.8f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.67f;
			arababilgileri[3]=0.8f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.27f;
			arababilgileri[6]=-0.8f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.27f;
			arababilgileri[9]=-0.8f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.67f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.52f;
			arababilgileri[15]=1.95f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.68f;
			arababilgileri[18]=0f;
			// The largest Y offset in the table lifts this prefab 1.7 units above parentobject's
			// origin.
			arababilgileri[19]=1.7f;
			arababilgileri[20]=0.49f;
			// With X = 0, the mirrored pair coincides at the centre line. Entries 0 and 1 are
			// disabled later for this index, so only 2 and 3 overlap.
			digerbilgiler[0]=0f;
			digerbilgiler[1]=0.36f;
			digerbilgiler[2]=-1.731f;
			digerbilgiler[3]=-0.656f;
			digerbilgiler[4]=0.77f;
			digerbilgiler[5]=-2.02f;				
		}
		//araba16
		else if(kacinciaraba==16)
		{
			arababilgileri[0]=0.794f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=2.03f;
			arababilgileri[3]=0.794f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.033f;
			arababilgileri[6]=-0.794f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.033f;
			arababilgileri[9]=-0.794f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=2.03f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.37f;
			arababilgileri[15]=1.88f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.76f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.3f;
			arababilgileri[20]=0.45f;
			digerbilgiler[0]=-0.565f;
			digerbilgiler[1]=0.254f;
			digerbilgiler[2]=-1.9f;
			digerbilgiler[3]=-0.512f;
			digerbilgiler[4]=0.942f;
			digerbilgiler[5]=-2.062f;				
		}
		//araba17
		else if(kacinciaraba==17)
		{
			arababilgileri[0]=0.666f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.869f;
			arababilgileri[3]=0.701f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-0.998f;
			arababilgileri[6]=-0.701f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-0.998f;
			arababilgileri[9]=-0.666f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.869f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.37f;
			arababilgileri[15]=1.7f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.21f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.625f;
			arababilgileri[20]=0.568f;
			// X = 0 here too, and index 17 keeps entries 0 and 1 active, so entries 0 to 3 all
			// share one position.
			digerbilgiler[0]=0f;
			digerbilgiler[1]=0.670f;
			digerbilgiler[2]=-1.327f;
			digerbilgiler[3]=-0.585f;
			digerbilgiler[4]=0.639f;
			digerbilgiler[5]=-1.737f;			
		}
		//araba18
		else if(kacinciaraba==18)
		{
			arababilgileri[0]=0.86f;
			arababilgileri[1]=0.351f;
			arababilgileri[2]=1.56f;
			arababilgileri[3]=0.86f;
			arababilgileri[4]=0.351f;
			arababilgileri[5]=-1.154f;
			arababilgileri[6]=-0.86f;
			arababilgileri[7]=0.351f;
			arababilgileri[8]=-1.154f;
			arababilgileri[9]=-0.82f;
			arababilgileri[10]=0.351f;
			arababilgileri[11]=1.56f;
			arababilgileri[12]=0f;
			arababilgileri[13]=0.54f;
			arababilgileri[14]=0.18f;
			arababilgileri[15]=1.95f;
			arababilgileri[16]=0.75f;
			arababilgileri[17]=4.52f;
			arababilgileri[18]=0f;
			arababilgileri[19]=0.04f;
			arababilgileri[20]=0.27f;
			digerbilgiler[0]=-0.123f;
			digerbilgiler[1]=0.368f;
			digerbilgiler[2]=-1.97f;
			digerbilgiler[3]=-0.656f;
			digerbilgiler[4]=0.848f;
			digerbilgiler[5]=-2.067f;				
		}
		// These assignments set local positions, so they are relative to each object's parent.
		lastikler[0].transform.localPosition=new Vector3(arababilgileri[0],arababilgileri[1],arababilgileri[2]);
		lastikler[1].transform.localPosition=new Vector3(arababilgileri[3],arababilgileri[4],arababilgileri[5]);
		lastikler[2].transform.localPosition=new Vector3(arababilgileri[6],arababilgileri[7],arababilgileri[8]);
		lastikler[3].transform.localPosition=new Vector3(arababilgileri[9],arababilgileri[10],arababilgileri[11]);
		// The path is built by string concatenation; for example, index 7 gives
		// "hazirarabalarprefabslar/araba7". Resources.Load returns null when no asset exists at
		// that path, and "as GameObject" yields null if the instance is another type.
		koyulanaraba = Instantiate(Resources.Load("hazirarabalarprefabslar/araba"+kacinciaraba)) as GameObject;
		// Assigning parent keeps the world position, so the next line's localPosition is what
		// actually fixes the offset relative to the parent.
		koyulanaraba.transform.parent=parentobject.transform;
		koyulanaraba.transform.localPosition=new Vector3(arababilgileri[18],arababilgileri[19],arababilgileri[20]);
	    // BoxCollider center and size are in the collider object's local space, so they follow
	    // arabatemelobject's transform.
	    arabatemelobject.GetComponent<BoxCollider>().center=new Vector3(arababilgileri[12],arababilgileri[13],arababilgileri[14]);
		arabatemelobject.GetComponent<BoxCollider>().size=new Vector3(arababilgileri[15],arababilgileri[16],arababilgileri[17]);

		// True for indices 1 to 13 and 17 to 18; indices 14, 15 and 16 take the else branch.
		if(kacinciaraba<14 || kacinciaraba>16)
		{
			digerobjeler[0].transform.localPosition=new Vector3(digerbilgiler[0],digerbilgiler[1],digerbilgiler[2]);
			// Multiplying X by -1 mirrors the point across local x = 0; for example, index 1 turns
			// -0.461 into 0.461.
			digerobjeler[1].transform.localPosition=new Vector3(digerbilgiler[0]*-1,digerbilgiler[1],digerbilgiler[2]);	
			// Entries 2 and 3 get exactly the same positions as 0 and 1.
			digerobjeler[2].transform.localPosition=new Vector3(digerbilgiler[0],digerbilgiler[1],digerbilgiler[2]);
			digerobjeler[3].transform.localPosition=new Vector3(digerbilgiler[0]*-1,digerbilgiler[1],digerbilgiler[2]);	
			digerobjeler[4].transform.localPosition=new Vector3(digerbilgiler[3],digerbilgiler[4],digerbilgiler[5]);		
			digerobjeler[5].transform.localPosition=new Vector3(digerbilgiler[3]*-1,digerbilgiler[4],digerbilgiler[5]);
		}
		else
		{
			// Indices 14 to 16 hide entries 0 and 1 but still place 2 to 5 from the same triples.
			digerobjeler[0].SetActive(false);
			digerobjeler[1].SetActive(false);	
			digerobjeler[2].transform.localPosition=new Vector3(digerbilgiler[0],digerbilgiler[1],digerbilgiler[2]);
			digerobjeler[3].transform.localPosition=new Vector3(digerbilgiler[0]*-1,digerbilgiler[1],digerbilgiler[2]);	
			digerobjeler[4].transform.localPosition=new Vector3(digerbilgiler[3],digerbilgiler[4],digerbilgiler[5]);		
			digerobjeler[5].transform.localPosition=new Vector3(digerbilgiler[3]*-1,digerbilgiler[4],digerbilgiler[5]);
		}
		// For example, index 3 loads "aracmotorsesleri/motorseslerihazir3". The "as AudioClip"
		// cast gives null when the asset is missing or is another type, and the source is played
		// right after.
		enginesoundobject.GetComponent<AudioSource>().clip=Resources.Load("aracmotorsesleri/motorseslerihazir"+kacinciaraba) as AudioClip;
		enginesoundobject.GetComponent<AudioSource>().Play();
		
		// Only indices 1 to 13 are tinted; 14 to 18 keep their prefab's own material colour.
		if(kacinciaraba<14)
		{
			// Values 1 and 2 map to white and black, and 3 to 9 map to Color32 RGBA bytes with
			// alpha 255. Leading zeros such as 096 are ordinary decimal literals, because C# has
			// no octal form. Any other value leaves the colour unchanged. Reading .material gives
			// the renderer its own material instance, so the shared asset is not edited, and when
			// several objects carry the tag, FindGameObjectWithTag returns just one of them.
			if(arabarengi==1)
				GameObject.FindGameObjectWithTag("oyundakiarabalar").GetComponent<MeshRenderer>().material.SetColor("_Color",Color.white);
			else if(arabarengi==2)
				GameObject.FindGameObjectWithTag("oyundakiarabalar").GetComponent<MeshRenderer>().material.SetColor("_Color",Color.black);
			else if(arabarengi==3)
				GameObject.FindGameObjectWithTag("oyundakiarabalar").GetComponent<MeshRenderer>().material.SetColor("_Color",new Color32(212,118,000,255));
			else if(arabarengi==4)
				GameObject.FindGameObjectWithTag("oyundakiarabalar").GetComponent<MeshRenderer>().material.SetColor("_Color",new Color32(212,000,153,255));
			else if(arabarengi==5)
				GameObject.FindGameObjectWithTag("oyundakiarabalar").GetComponent<MeshRenderer>().material.SetColor("_Color",new Color32(240,000,000,255));
			else if(arabarengi==6)
				GameObject.FindGameObjectWithTag("oyundakiarabalar").GetComponent<MeshRenderer>().material.SetColor("_Color",new Color32(096,017,233,255));
			else if(arabarengi==7)
				GameObject.FindGameObjectWithTag("oyundakiarabalar").GetComponent<MeshRenderer>().material.SetColor("_Color",new Color32(013,202,219,255));
			else if(arabarengi==8)
				GameObject.FindGameObjectWithTag("oyundakiarabalar").GetComponent<MeshRenderer>().material.SetColor("_Color",new Color32(024,234,104,255));
			else if(arabarengi==9)
				GameObject.FindGameObjectWithTag("oyundakiarabalar").GetComponent<MeshRenderer>().material.SetColor("_Color",new Color32(197,130,012,255));
		}
	}
	
	
}
