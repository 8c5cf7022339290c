/*
 * Creates the lane, ball, thumb and background-ball game objects and registers them as sprites
 * with two sprite managers. The constructor stores the managers and prefabs and then instantiates
 * every object, so createSprite and createSpritesBgBalls can run any time after construction; each
 * reads the stored objects by fixed index and passes them to AddSprite. initializeballposition is
 * independent of both: it only fills public Vector2 tables with coordinates in steps of 117, plus
 * label positions and sizes, for callers to read.
 */
using UnityEngine;
using System.Collections;

public class createSpritescript{
	
	/// <summary>
	/// Each ArrayList holds the same instances as the matching GameObject array, in the same order,
	/// so createSprite has to cast every element back to GameObject.
	/// </summary>
	private ArrayList ball1 = new ArrayList();
	private ArrayList ball2 = new ArrayList();
	private ArrayList ball3 = new ArrayList();
	private ArrayList lines = new ArrayList();
	
	private ArrayList thumbs = new ArrayList();
	
	/// <summary>
	/// spriteMan receives the lanes, balls and thumbs in createSprite, and BgspriteManager receives
	/// only the background balls in createSpritesBgBalls.
	/// </summary>
	public SpriteManager spriteMan;
	public SpriteManager BgspriteManager;
	
	/// <summary>
	/// The prefabs are assigned only in the constructor and are read by CreateGameObjects.
	/// </summary>
	private GameObject ballPrefab;
	private GameObject otherPrefab;
	private GameObject canPrefab;
	private GameObject backbgprefab;
	
	
	/// <summary>
	/// These four positions and the four dimensions below stay at their default of zero until
	/// initializeballposition runs.
	/// </summary>
	public Vector2 rockstarposition;
	public Vector2 awesomeposition;
	public Vector2 greatposition;
	public Vector2 combomissedposition;
	
	public Vector2 greatdimension;
	public Vector2 rockstardimension;
	public Vector2 combomisseddimension;
	public Vector2 awesomedimension;
	
	/// <summary>
	/// Each table is null until initializeballposition allocates it.
	/// </summary>
	public Vector2[] blastball1position;
	public Vector2[] bolt1position;
	public Vector2[] bolt1_dposition;
	public Vector2[] bolt2position;
	public Vector2[] bolt2_dposition;
	public Vector2[] bolt3position;
	public Vector2[] bolt3_dposition;
	public Vector2[] bolt4position;
	public Vector2[] bolt4_dposition;
	public Vector2[] bolt5position;
	public Vector2[] bolt5_dposition;
	public Vector2[] line1position;
	public Vector2[] enemyboltposition;
	public Vector2[] freeztouchposition;
	public Vector2[] perfecttouchposition;
	public Vector2[] megatouchposition;
	public Vector2[] bonustouchposition;
	public Vector2[] enemyblastposition;
	public Vector2[] freezblastposition;
	public Vector2[] perfectblastposition;
	public Vector2[] megablastposition;
	public Vector2[] bonusblastposition;
	public Vector2[] highvoltageboltposition;
	public Vector2[] highvoltageblastposition;
	
	
	private GameObject[] bolt1array;
	private GameObject[] bolt2array;
	private GameObject[] thumbarray;
	private GameObject[] linearray;
	
	/// <summary>
	/// Holds 65 instances; createSpritesBgBalls indexes every slot from 0 to 64.
	/// </summary>
	private GameObject[] bgBalls;
	
	/// <summary>
	/// Every argument is stored before CreateGameObjects runs, because that method instantiates
	/// from the prefab fields.
	/// </summary>
	public createSpritescript(SpriteManager spriteMan,SpriteManager BgspriteManager,GameObject ballPrefab,GameObject otherPrefab,GameObject canPrefab,GameObject backbgprefab){
		this.spriteMan=spriteMan;
		this.BgspriteManager=BgspriteManager;
		this.ballPrefab=ballPrefab;
		this.otherPrefab=otherPrefab;	
		this.canPrefab=canPrefab;	
		this.backbgprefab=backbgprefab;
		CreateGameObjects();
	}
	
	/// <summary>
	/// Add order decides each sprite's slot: six lines, five ball1 entries, two thumbs, then two
	/// ball2 entries, for fifteen in all.
	/// </summary>
	public void createSprite(){
		
		// The first five lines share one set of arguments; the sixth differs only in its third
		// value, 702 instead of 802.
		for(byte i=0;i<6;i++){
			if(i<5){
				spriteMan.AddSprite((GameObject)lines[i],0.6f,17f,802f,585f,100f,100f,Vector3.zero,false);	
			}
			else{
				spriteMan.AddSprite((GameObject)lines[i],0.6f,17f,702f,585f,100f,100f,Vector3.zero,false);	
			}
		}
		
		// Only the five bolt1array slots filled by CreateGameObjects are read here, through ball1.
		for(byte i=0;i<5;i++){
			
			spriteMan.AddSprite((GameObject)ball1[i],2.8f,2.8f,0f,117f,117f,117f,Vector3.zero,false);
		}
		
		for(byte i=0;i<2;i++){
			spriteMan.AddSprite((GameObject)thumbs[i],2.8f,2.8f,0f,1024f,150f,150f,Vector3.zero,false);
		}
		
		
		
		// The two ball2 sprites differ in both size and source rectangle: 117 by 117 for the
		// first, 241 by 111 for the second.
		for(byte i=0;i<2;i++){
			if(i==0){
				spriteMan.AddSprite((GameObject)ball2[i],5.8f,2f,585,702,117,117,Vector3.zero,false);
			}
			else{
				spriteMan.AddSprite((GameObject)ball2[i],3.8f,2f,744,956,241,111,Vector3.zero,false);
			}
		}
		
		// If the manager was empty before this call and keeps sprites in add order, index 11 is
		// the first thumb (after six lines and five balls), which is moved to (-4.5, -4.3).
		spriteMan.sprites[11].client.transform.position=new Vector3(-4.5f,-4.3f,0f);
		
		// By the same count, index 5 is the sixth line, the one given 702, and it starts hidden.
		spriteMan.sprites[5].hidden=true;
	}
	
	
	/// <summary>
	/// The blocks register every bgBalls entry exactly once in index order, 0 through 64. The third
	/// value steps by 127 along a row, the fourth picks the row (128 or 256), and the first two
	/// values give each ball its scale.
	/// </summary>
	public void createSpritesBgBalls(){
		
		// For i from 0 to 3, the third value 127*i gives 0, 127, 254 and 381.
		for(byte i=0;i<4;i++){
			BgspriteManager.AddSprite(bgBalls[i],1.5f,1.5f,127*i,128,127,128,Vector3.zero,false);
		}
		
		// Single-pass loops like this one run once with i = 0; some write the index as a literal
		// and others as i plus an offset, which comes to the same slot.
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[4],2f,2f,508,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[5],1.5f,1.5f,635,128,127,128,Vector3.zero,false);
		}
		
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+6],1.5f,1.5f,762,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+7],1.3f,1.3f,762,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+8],0.5f,0.5f,762,128,127,128,Vector3.zero,false);
		}
		
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+9],1.5f,1.5f,889,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+10],1f,1f,889,128,127,128,Vector3.zero,false);
		}
		// Several groups reuse the same column with different scales, for example column 889 at
		// 1.5, 1 and 1.5 for slots 9 through 12.
		for(byte i=0;i<2;i++){
			BgspriteManager.AddSprite(bgBalls[i+11],1.5f,1.5f,889,128,127,128,Vector3.zero,false);
		}
		
		for(byte i=0;i<4;i++){
			BgspriteManager.AddSprite(bgBalls[i+13],1.3f,1.3f,1016,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<5;i++){
			BgspriteManager.AddSprite(bgBalls[i+17],1f,1f,1016,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<5;i++){
			BgspriteManager.AddSprite(bgBalls[i+22],0.5f,0.5f,1016,128,127,128,Vector3.zero,false);
		}
		
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+27],1.5f,1.5f,1016,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[28],1.5f,1.5f,1143,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+29],1.5f,1.5f,1270,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+30],1f,1f,1270,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[31],1.5f,1.5f,1397,128,127,128,Vector3.zero,false);
		}
		
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+32],1f,1f,1524,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+33],0.5f,0.5f,1524,128,127,128,Vector3.zero,false);
		}
		
		for(byte i=0;i<6;i++){
			BgspriteManager.AddSprite(bgBalls[i+34],1f,1f,1651,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<2;i++){
			BgspriteManager.AddSprite(bgBalls[i+40],0.7f,0.7f,1651,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+42],1.5f,1.5f,1651,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<3;i++){
			BgspriteManager.AddSprite(bgBalls[i+43],1.2f,1.2f,1651,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+46],1f,1f,1651,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+47],0.6f,0.6f,1651,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+48],0.5f,0.5f,1651,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<2;i++){
			BgspriteManager.AddSprite(bgBalls[i+49],1f,1f,1778,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			// With i = 0 this is 15*127 = 1905, the sixteenth and last column used on row 128.
			BgspriteManager.AddSprite(bgBalls[i+51],1.5f,1.5f,15*127+i*127,128,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			// The row value changes to 256 and the column restarts at 0, so slots 52 onward come
			// from the next row.
			BgspriteManager.AddSprite(bgBalls[i+52],1f,1f,0*127+i*127,256,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+53],1.5f,1.5f,1*127,256,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<3;i++){
			BgspriteManager.AddSprite(bgBalls[i+54],1.5f,1.5f,2*127,256,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<2;i++){
			BgspriteManager.AddSprite(bgBalls[i+57],1.5f,1.5f,3*127,256,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+59],2f,2f,(4+i)*127,256,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<1;i++){
			BgspriteManager.AddSprite(bgBalls[i+60],2f,2f,635,256,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<2;i++){
			BgspriteManager.AddSprite(bgBalls[i+61],1.5f,1.5f,762,256,127,128,Vector3.zero,false);
		}
		for(byte i=0;i<2;i++){
			BgspriteManager.AddSprite(bgBalls[i+63],1.5f,1.5f,889,256,127,128,Vector3.zero,false);
		}
	}
	
	
	
	/// <summary>
	/// Runs only from the constructor, and the sprite methods rely on it having filled every array
	/// and list they index.
	/// </summary>
	private void CreateGameObjects(){
		
		linearray = new GameObject[6];
		bolt1array = new GameObject[12];
		bolt2array = new GameObject[2];
		thumbarray = new GameObject[2];
		// The byte loop counters below stay well under 255, so they cannot wrap.
		bgBalls=new GameObject[65];
		
		// Only the first five of bolt1array's twelve slots are filled, all spawned at (0, 9.2, 0).
		for(byte i=0; i<5; i++){
			bolt1array[i] = Object.Instantiate(ballPrefab, new Vector3(0f, 9.2f,0f), Quaternion.identity) as GameObject;
			// With i limited to 0 through 4, slot 0 gets tag "select" and slots 1 to 4 get
			// "select1" to "select4". Unity requires these tags to exist in the project's tag
			// list.
			if(i>0 && i<10){
				bolt1array[i].tag="select"+i;
				bolt1array[i].collider.isTrigger=true;
			}
			else if(i==0){
				bolt1array[i].tag="select";
				bolt1array[i].collider.isTrigger=true;
			}
			ball1.Add(bolt1array[i]);
		}
		// Both ball2 objects come from the ball prefab and spawn at the same point, (-1, 3, 0).
		for(byte i=0; i<2; i++){
			bolt2array[i] = Object.Instantiate(ballPrefab, new Vector3(-1f, 3f, 0f), Quaternion.identity) as GameObject;
			ball2.Add(bolt2array[i]);
		}
		
		for(byte i=0;i<65;i++){
			bgBalls[i]=Object.Instantiate(backbgprefab,new Vector3(0f,9.2f,0f),Quaternion.identity) as GameObject;
		}
		
		
		// Lanes sit 1.5 units apart along x at z = 1, starting from -4.5.
		linearray[0] = Object.Instantiate(ballPrefab, new Vector3(-4.5f, -0.25f, 1), Quaternion.identity) as GameObject;
		linearray[1] = Object.Instantiate(ballPrefab, new Vector3(-3f, -0.25f, 1), Quaternion.identity) as GameObject;
		linearray[2] = Object.Instantiate(ballPrefab, new Vector3(-1.5f, -0.25f, 1), Quaternion.identity) as GameObject;
		linearray[3] = Object.Instantiate(ballPrefab, new Vector3(0f, -0.25f, 1), Quaternion.identity) as GameObject;
		linearray[4] = Object.Instantiate(ballPrefab, new Vector3(1.5f, -0.25f, 1), Quaternion.identity) as GameObject;
		linearray[5] = Object.Instantiate(ballPrefab, new Vector3(1.5f, -0.25f, 1), Quaternion.identity) as GameObject;
		
		// Both thumbs spawn at y = -14, and createSprite later moves the first one to (-4.5, -4.3)
		// through its sprite.
		thumbarray[0] = Object.Instantiate(canPrefab, new Vector3(-4.5f, -14f, 0), Quaternion.identity) as GameObject;	
		thumbarray[1] = Object.Instantiate(canPrefab, new Vector3(-0.19f, -14f, 0), Quaternion.identity) as GameObject;
		
		
		// A BoxCollider is added to each thumb so that the collider accesses below have a collider
		// to set as a trigger.
		thumbarray[0].AddComponent<BoxCollider>();
		thumbarray[1].AddComponent<BoxCollider>();
		
		thumbarray[0].collider.isTrigger=true;
		thumbarray[1].collider.isTrigger=true;
		thumbarray[0].tag="thumb1";
		thumbarray[1].tag="thumb2";
		
		// The lists must be filled in this order, because createSprite reads lines and thumbs by
		// position.
		lines.Add(linearray[0]);
		lines.Add(linearray[1]);
		lines.Add(linearray[2]);
		lines.Add(linearray[3]);
		lines.Add(linearray[4]);
		lines.Add(linearray[5]);
		
		thumbs.Add(thumbarray[0]);
		thumbs.Add(thumbarray[1]);
		
		for(byte i=0;i<65;i++){
			bgBalls[i]=Object.Instantiate(backbgprefab,new Vector3(0f,9.2f,0f),Quaternion.identity) as GameObject;
		}
		
	}
	
	
	/// <summary>
	/// Coordinates are multiples of 117, the same size used for the ball1 sprites. Each x is
	/// (column + i) * 117 and each y is one of a few fixed rows. For example, bolt3position gets
	/// (468, 117) and (585, 117).
	/// </summary>
	public void initializeballposition(){
	
		bolt1position = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			bolt1position[i] = new Vector2(i * 117f, 117f);
		}
		
		bolt1_dposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			bolt1_dposition[i] = new Vector2((2 + i) * 117f, 351f);
		}
		
		bolt2position = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			bolt2position[i] = new Vector2((2 + i) * 117f, 117f);
		}
		
		bolt2_dposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			bolt2_dposition[i] = new Vector2((0 + i) * 117f, 351f);
		}
		
		bolt3position = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			bolt3position[i] = new Vector2((4 + i) * 117f, 117f);
		}
		
		bolt3_dposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			bolt3_dposition[i] = new Vector2((4 + i) * 117f, 351f);
		}
		
		bolt5position = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			bolt5position[i] = new Vector2((6 + i) * 117f, 117f);
		}
		
		bolt5_dposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			bolt5_dposition[i] = new Vector2((6 + i) * 117f, 351f);
		}
		
		// The eight blast entries span columns 0 to 7 on row 234, giving x values from 0 to 819.
		blastball1position = new Vector2[8];
		
		for(byte i=0; i<8; i++){
			blastball1position[i] = new Vector2((0+i) * 117f, 234f);
		}
		
		enemyboltposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			enemyboltposition[i] = new Vector2( (0+i) * 117f, 702f);
		}
		
		megatouchposition = new Vector2[4];
		
		for(byte i=0; i<4; i++){
			megatouchposition[i] = new Vector2( (4+i) * 117f,468f);
		}
		
		bonustouchposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			bonustouchposition[i] = new Vector2((0+i) * 117f,585f);
		}
		
		freeztouchposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			freeztouchposition[i] = new Vector2((0+i) * 117f,819f);
		}
		
		perfecttouchposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			perfecttouchposition[i] = new Vector2((4+i) * 117f,702f);
		}
		
		enemyblastposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			enemyblastposition[i] = new Vector2((2+i) * 117f,702f);
		}
		
		megablastposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			megablastposition[i] = new Vector2((4+i) * 117f,585f);
		}
		
		bonusblastposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			bonusblastposition[i] = new Vector2((2+i) * 117f,585f);
		}
		
		freezblastposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			freezblastposition[i] = new Vector2((2+i) * 117f,819f);
		}
		
		// The array holds three entries, but the loop fills only the first two, (702, 702) and
		// (819, 702).
		perfectblastposition= new Vector2[3];
		
		for(byte i=0; i<2; i++){
			perfectblastposition[i] = new Vector2((6+i) * 117f,702f);
		}
		
		// The third entry is set separately and, unlike the others, its x of 870 is not a multiple
		// of 117.
		perfectblastposition[2] = new Vector2(870f,819f);
		
		highvoltageboltposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			highvoltageboltposition[i] =  new Vector2((0+i) * 117f,468f);
		}
		
		highvoltageblastposition = new Vector2[2];
		
		for(byte i=0; i<2; i++){
			highvoltageblastposition[i] = new Vector2((2+i) * 117f,468f);
		}
		
		// The four label entries use fixed coordinates instead of the 117 grid, and each dimension
		// below pairs with the position of the same name.
		rockstarposition = new Vector2(0f,874);
		awesomeposition= new Vector2(349f,874);
		greatposition = new Vector2(750f,1024);
		combomissedposition = new Vector2(468f,822);
		
		greatdimension = new Vector2(271f,63f);
		rockstardimension = new Vector2(349f,52f);
		combomisseddimension = new Vector2(402f,66f);
		awesomedimension = new Vector2(353f,52f);
		
	}
	
	void Update () {
	}
}
