/*
 * Runs a shop, equipment and ship-stats screen with Unity's immediate-mode GUI, switching between
 * three panels by MenuState: 0 shows the shop grid with Buy, 1 the equipment slots, and 2 the stat
 * text. OnGUI rebuilds every layout Rect from the current screen size and then draws. Update
 * hit-tests clicks and hovers against those same Rect fields, so input is checked against the
 * layout of the last GUI pass, and before the first pass against zero-sized rects that no point
 * can fall inside. Buying, selling, sorting, equipping and item data all go through static calls
 * on InvenControl. The screen itself keeps only per-cell selection flags, the inventory scroll
 * offset and a selected-cell index, which Update rebuilds from the flags at its end so that OnGUI
 * draws the tooltip for the frame's final selection.
 */
using UnityEngine;

public class GUIShop : MonoBehaviour {

	/// <summary>
	/// Full-screen rect used to draw the panel overlay textures (BG, BG2 or StatsBG) on top of the
	/// grids.
	/// </summary>
	private Rect BGR;
	
	private Rect CreditsR;
		
	private Rect InvenBGR;
	private Rect ShopBGR;
	private Rect ShopInvenBGR;
	
	/// <summary>
	/// ShopR sits at the left screen edge and EquipR at the right edge. In Update they step
	/// MenuState backward and forward through its three values.
	/// </summary>
	private Rect ShopR;
	private Rect PlayR;
	private Rect EquipR;
	
	private Rect BuyR;
	private Rect SellR;
	private Rect StashR;
	private Rect SelectAllR;
	
	private Rect SortRarityR;
	private Rect SortValueR;
	private Rect SortTypeR;
	
	private Rect UpR;
	private Rect DownR;
		
	private Rect TitleR;
	private Rect TitleInvenR;
	private Rect TitleShopR;
	private Rect TitleEquipR;
	
	private Rect ShopSortRarityR;
	private Rect ShopSortValueR;
	private Rect ShopSortTypeR;
	
	private Rect EquipBGR;
	
	private Rect EquipShipBorderR;
	
	private Rect ShopType;
	
	/// <summary>
	/// Equipment slot rects, each the size of one inventory cell. The six W slots sit in two
	/// columns of three, with H, S and G in a third column. Clicking one equips the selected
	/// inventory item with slot numbers 1 to 9 or strips slot indices 0 to 8, in this order.
	/// </summary>
	private Rect WSlot1;
	private Rect WSlot2;
	private Rect WSlot3;
	private Rect WSlot4;
	private Rect WSlot5;
	private Rect WSlot6;	
	private Rect HSlot;
	private Rect SSlot;
	private Rect GSlot;
	
	/// <summary>
	/// Label rects drawn just above the matching slot rects in panel 1.
	/// </summary>
	private Rect WSlot1T;
	private Rect WSlot2T;
	private Rect WSlot3T;
	private Rect WSlot4T;
	private Rect WSlot5T;
	private Rect WSlot6T;	
	private Rect HSlotT;
	private Rect SSlotT;
	private Rect GSlotT;	
		
	
	private Rect EquipBGBottomR;
	private Rect EquipViewPortR;
	
	private Rect ShipTypeBG;
	private Rect ShipTypeText;
	private Rect ShipChangeL;
	private Rect ShipChangeR;
	
	private Rect StatsTitleR;
    private Rect HPR;
    private Rect ArmourR;
    private Rect HPRegenR;
    private Rect ShieldR;
	private Rect ShieldSizeR;
    private Rect ShieldRegenR;
	private Rect SpeedR;
	
	/// <summary>
	/// Text rows for panel 2: a title row and three stat rows for each of the six weapon slots,
	/// with GT to GS3 doing the same for slot index 8.
	/// </summary>
	private Rect W1T;
	private Rect W1S1;
	private Rect W1S2;
	private Rect W1S3;
	
	private Rect W2T;
	private Rect W2S1;
	private Rect W2S2;
	private Rect W2S3;
	
	private Rect W3T;
	private Rect W3S1;
	private Rect W3S2;
	private Rect W3S3;
	
	private Rect W4T;
	private Rect W4S1;
	private Rect W4S2;
	private Rect W4S3;
	
	private Rect W5T;
	private Rect W5S1;
	private Rect W5S2;
	private Rect W5S3;
	
	private Rect W6T;
	private Rect W6S1;
	private Rect W6S2;
	private Rect W6S3;	
	
	private Rect GT;	
	private Rect GS1;	
	private Rect GS2;	
	private Rect GS3;	
		
	/// <summary>
	/// Two screen-sized rects that scroll the static texture; Start places them and OnGUI moves and
	/// wraps them.
	/// </summary>
	private Rect StaticEff1;
	private Rect StaticEff2;
	
	private Rect SellAllR;
	private Rect InvenUp;
	private Rect InvenDown;
	
	private string InvenSItemS1;
	private string InvenSItemS2;
	private string InvenSItemS3;
	
	private string ShopSItemS1;
	private string ShopSItemS2;
	private string ShopSItemS3;
	
	/// <summary>
	/// Sound player; each handled button or cell click calls PlayEffect on it.
	/// </summary>
	public MenuClick Click;
	
	public Texture BG;
	public Texture BG2;
	
	public Texture ItemDescBG;
	public Texture ShopItemDescBG;
	public Texture StatsBG;
	
	public Texture Shop;
	public Texture Equip;
	
	/// <summary>
	/// Play button textures, one per Globals.LanguageType; OnGUI picks one by the current language.
	/// </summary>
	public Texture Play;
	public Texture PlayFr;
	public Texture PlayGer;
	public Texture PlaySpa;
	public Texture PlayIta;
	public Texture PlayRus;
	public Texture PlayChi;
	public Texture PlayKor;
	public Texture PlayJap;
	
	public Texture Buy;
	public Texture Sell;
	public Texture SellAll;
	public Texture Stash;
	public Texture SelectAll;
	
	public Texture SortRarity;
	public Texture SortValue;
	public Texture SortType;
	
	public Texture Up;
	public Texture Down;
	
	public Texture TexGrabbed;
	public Texture Selected;
	public Texture EmptySlot;
	
	public Texture ArrowR;
	public Texture ArrowL;	
	
	public Texture StaticEffect;
	public Texture BlackBG;
	
	public Texture InvenUpArrow;
	public Texture InvenDownArrow;
	
	/// <summary>
	/// The visible grid is 7 columns by 10 rows, so 70 cells. Both flag arrays and both rect arrays
	/// are indexed [column, row], and a cell's flat index is column + row * SlotsH; for example,
	/// column 3 of row 2 is 3 + 2 * 7 = 17.
	/// </summary>
	static int SlotsH = 7;
	static int SlotsV = 10;	
	
	private Rigidbody PlayerModel;
	
	/// <summary>
	/// A value of 1 marks a flagged cell and 0 a clear one. Flags belong to visible cells, not to
	/// items: the item they stand for is found by adding the current InvenDisplayOffset when they
	/// are used.
	/// </summary>
	private int[,] InvenSelected = new int[SlotsH, SlotsV];
	private int[,] ShopSelected = new int[SlotsH, SlotsV];
	
	/// <summary>
	/// Screen rects for every visible cell, rebuilt in each OnGUI call from InvenBGR and
	/// ShopInvenBGR.
	/// </summary>
	private Rect[,] InvenSlots = new Rect[SlotsH, SlotsV];
	private Rect[,] ShopSlots = new Rect[SlotsH, SlotsV];
	
	private int GrabbedSlot;
	/// <summary>
	/// Panel being shown: 0 is the shop grid with Buy and shop sorting, 1 is the equipment slots, 2
	/// is the stat text. It starts at 0.
	/// </summary>
	private int MenuState;
	
	/// <summary>
	/// Number of inventory items skipped before the first visible cell. Every change here moves it
	/// by SlotsH and clamps it to 0 or InvenDisplayOffsetMax, so it stays a whole number of rows.
	/// </summary>
	private int InvenDisplayOffset;
	private int InvenDisplayOffsetMax;
	
	/// <summary>
	/// DragRot and TouchOrigin are set when a click lands in the ship view in panel 1; Grabbed is
	/// cleared on mouse release.
	/// </summary>
	private bool DragRot;
	private bool Grabbed;
	private bool GrabbedInven;
	
	private Vector2 TouchOrigin = new Vector2(0.0f, 0.0f);
	
	/// <summary>
	/// Start reads these initial values to size the static rects; OnGUI then refreshes them from
	/// Screen on every call, and Update's y flip uses whichever value is current.
	/// </summary>
	private float Width = Screen.width;
	private float Height = Screen.height;

	private string InvenItemDesc = string.Empty;
	private string ShopItemDesc = string.Empty;
	
	/// <summary>
	/// Flat index (0 to 69) of the selected visible inventory cell, or -1 for none. The scan at the
	/// end of Update rebuilds it from InvenSelected every frame.
	/// </summary>
	private int InvenItemSelected = -1;
	/// <summary>
	/// Reset to -1 by the shop sort buttons.
	/// </summary>
	private int ShopItemSelected = -1;
	
	private int Slots = 6;
	
	/// <summary>
	/// Runs once before the first frame. The shop is prepared first, before any drawing or hit test
	/// reads InvenControl's totals.
	/// </summary>
	void Start ()
	{
		InvenControl.PrepareShop();
			
		// The second static rect starts one screen height below the first, so together they cover
		// two stacked screens.
		StaticEff1 = new Rect(0.0f, 0.0f, Width, Height);
		StaticEff2 = new Rect(0.0f, Height, Width, Height);
		
		MusicHandler.PlayMusic(0);
		
		// The unlock tooltip is checked only when SaveLevelUpdate returns true, and is shown only
		// for the four listed PlayerProgress values.
		if (Globals.SaveLevelUpdate())
		{
			if (Globals.PlayerProgress == 16 || Globals.PlayerProgress == 39 || Globals.PlayerProgress == 57 || Globals.PlayerProgress == 58)
			{
				this.GetComponent<GUIToolTip>().ShowShipUnlock();
			}
		}	
	}
	
	/// <summary>
	/// Per-frame input. The order is: scroll, keyboard, clicks for the current panel, hover
	/// tooltips, release, then rebuilding the selected index from the flags.
	/// </summary>
	void Update ()
	{
		// Wheel up moves one row back, clamped at 0. For example, offset 7 becomes 0, and offset 0
		// stays 0; the click sound plays either way.
		if (Input.GetAxis("Mouse ScrollWheel") > 0)
		{
			InvenDisplayOffset -= SlotsH;
			if (InvenDisplayOffset < 0)
			{
				InvenDisplayOffset = 0;
			}
			Click.PlayEffect();
		}	
		
		// Wheel down moves one row forward, clamped at the maximum. With a maximum of 7, offset 0
		// becomes 7, and a further step to 14 is clamped back to 7.
		if (Input.GetAxis("Mouse ScrollWheel") < 0)
		{
			InvenDisplayOffset += SlotsH;
			if (InvenDisplayOffset > InvenDisplayOffsetMax)
			{
				InvenDisplayOffset = InvenDisplayOffsetMax;
			}
			Click.PlayEffect();
		}				
		
		if (InvenControl.InvenTotal > (SlotsH * SlotsV))
		{
			// Sets the furthest scroll position, rounded up to a whole row. Example with 7
			// columns and 10 rows (70 visible slots): 75 items give ((75-70+6)/7)*7 = 7, and 84
			// items give ((84-70+6)/7)*7 = 14. Adding SlotsH - 1 before the integer division
			// keeps a partial row. With 70 or fewer items the value is not recalculated and keeps
			// its last value.
			InvenDisplayOffsetMax = ((InvenControl.InvenTotal - (SlotsH * SlotsV) + SlotsH - 1) / SlotsH) * SlotsH;
		}
		
		// Runs before click handling, so Escape or Backspace can start the level load in the same
		// frame.
		KeyboardControls();
		
		Vector3 MousePos = Input.mousePosition;
		
		if (Input.GetMouseButtonDown(0))
        {
			// Input.mousePosition counts y up from the bottom, while GUI rects count down from the
			// top. For example, with Height 1080 a mouse y of 1000 becomes 80.
			Vector2 ConvMP = new Vector2(MousePos.x, MousePos.y);
			ConvMP.y = -(ConvMP.y - Height);
			
			// Every hit test uses strict comparisons, so a point exactly on a rect's edge misses
			// it. Play saves before loading the level select scene.
			if (ConvMP.x > PlayR.xMin && ConvMP.x < PlayR.xMax && ConvMP.y > PlayR.yMin && ConvMP.y < PlayR.yMax)
			{
				Globals.SaveData();
				Click.PlayEffect();
				Application.LoadLevel("LevelSelect");
			}	
			
			// ShopR steps MenuState backward: 0 to 2, 1 to 0, 2 to 1. The panel switch further
			// down reads the new value within this same click.
			if (ConvMP.x > ShopR.xMin && ConvMP.x < ShopR.xMax && ConvMP.y > ShopR.yMin && ConvMP.y < ShopR.yMax)
			{
				switch(MenuState)
				{
					case 0:
						MenuState = 2;
						break;
					
					case 1:
						MenuState -= 1;
						break;
					
					case 2:
						MenuState -= 1;
						break;
					
				}	
				
				// Resets the preview ship to no rotation whenever the panel changes, then clears
				// both selection grids.
				gameObject.GetComponent<ShowRoomShipCreator>().ShowShipTran.transform.rotation = Quaternion.Euler(0f,0f,0f);				
				UnselectItems(true, false);
				Click.PlayEffect();
			}
			
			// EquipR steps MenuState forward: 0 to 1, 1 to 2, 2 back to 0. The preview reset and
			// selection clearing match ShopR's.
			if (ConvMP.x > EquipR.xMin && ConvMP.x < EquipR.xMax && ConvMP.y > EquipR.yMin && ConvMP.y < EquipR.yMax)
			{
				switch(MenuState)
				{
					case 0:
						MenuState += 1;
						break;
					
					case 1:
						MenuState += 1;
						break;
					
					case 2:
						MenuState = 0;
						break;
					
				}	
				gameObject.GetComponent<ShowRoomShipCreator>().ShowShipTran.transform.rotation = Quaternion.Euler(0f,0f,0f);
				UnselectItems(true, false);
				Click.PlayEffect();
			}	

			// The on-screen arrows move the offset by one row, like the wheel, with the same
			// clamps.
			if (ConvMP.x > InvenUp.xMin && ConvMP.x < InvenUp.xMax && ConvMP.y > InvenUp.yMin && ConvMP.y < InvenUp.yMax)
			{
				InvenDisplayOffset -= SlotsH;
				if (InvenDisplayOffset < 0)
				{
					InvenDisplayOffset = 0;
				}
				Click.PlayEffect();
			}	
			
			if (ConvMP.x > InvenDown.xMin && ConvMP.x < InvenDown.xMax && ConvMP.y > InvenDown.yMin && ConvMP.y < InvenDown.yMax)
			{
				InvenDisplayOffset += SlotsH;
				if (InvenDisplayOffset > InvenDisplayOffsetMax)
				{
					InvenDisplayOffset = InvenDisplayOffsetMax;
				}
				Click.PlayEffect();
			}
			
			// Sort key 1 with false acts on the player inventory; the shop-side buttons pass true.
			// Only the inventory flags are cleared, because sorting moves items under the flagged
			// cells.
			if (ConvMP.x > SortTypeR.xMin && ConvMP.x < SortTypeR.xMax && ConvMP.y > SortTypeR.yMin && ConvMP.y < SortTypeR.yMax)
			{
				InvenControl.SortInventory(1, false);
				InvenControl.SortInventory(1, false);								
				InvenItemSelected = -1;
				UnselectItems(false, false);
				Click.PlayEffect();
			}
			
			// Sort key 2 on the player inventory, with the same clearing of inventory flags.
			if (ConvMP.x > SortRarityR.xMin && ConvMP.x < SortRarityR.xMax && ConvMP.y > SortRarityR.yMin && ConvMP.y < SortRarityR.yMax)
			{
				InvenControl.SortInventory(2, false);								
				InvenControl.SortInventory(2, false);								
				InvenItemSelected = -1;
				UnselectItems(false, false);
				Click.PlayEffect();
			}
			
			// Sort key 3 on the player inventory, with the same clearing of inventory flags.
			if (ConvMP.x > SortValueR.xMin && ConvMP.x < SortValueR.xMax && ConvMP.y > SortValueR.yMin && ConvMP.y < SortValueR.yMax)
			{
				InvenControl.SortInventory(3, false);								
				InvenControl.SortInventory(3, false);								
				InvenItemSelected = -1;
				UnselectItems(false, false);
				Click.PlayEffect();
			}
			
			if (ConvMP.x > SellR.xMin && ConvMP.x < SellR.xMax && ConvMP.y > SellR.yMin && ConvMP.y < SellR.yMax)
			{
				// Walks every flagged inventory cell and sells it by its flat index (column + row
				// * SlotsH, plus the scroll offset). Flags are cleared after the first sale, so
				// later cells in the same pass are not sold.
				for (int x = 0; x < SlotsV; x ++)
				{
					for (int i = 0; i < SlotsH; i ++)
					{
						if(InvenSelected[i, x] == 1)
						{
							// Example: a flag at column 2, row 1 with offset 14 sells item 2 + 7 +
							// 14 = 23.
							InvenControl.SellItems(i + x * SlotsH + InvenDisplayOffset);
							InvenItemSelected = -1;
							UnselectItems(false, false);
						}
					}
				}				
				// The click sound plays whether or not any cell was flagged.
				Click.PlayEffect();
			}
			
			// Sells everything through InvenControl and then clears both grids, since no flagged
			// cell can still match an item.
			if (ConvMP.x > SellAllR.xMin && ConvMP.x < SellAllR.xMax && ConvMP.y > SellAllR.yMin && ConvMP.y < SellAllR.yMax)
			{
				InvenControl.SellAllItems();
				Click.PlayEffect();
				UnselectItems(true, false);
			}

			
			// Panel-specific click handling, using MenuState as possibly changed above in this
			// same click.
			switch (MenuState)
			{
			  case 0:
				for (int x = 0; x < SlotsV; x ++)
				{
					for (int i = 0; i < SlotsH; i ++)
					{
						// In the shop state several inventory cells can be flagged at once for
						// selling. Each click toggles a cell. A cell is accepted only while it
						// shows an item, its flat index plus the scroll offset below InvenTotal.
						if (ConvMP.x > InvenSlots[i, x].xMin && ConvMP.x < InvenSlots[i, x].xMax && ConvMP.y > InvenSlots[i, x].yMin && ConvMP.y < InvenSlots[i, x].yMax && (i + x * SlotsH) + InvenDisplayOffset < InvenControl.InvenTotal)
						{
							// Deselecting here leaves InvenItemSelected unchanged; the scan at the
							// end of Update sets it from whichever flags remain.
							if (InvenSelected[i, x] == 0)
							{						
								InvenSelected[i, x] = 1;
								InvenItemSelected = i + SlotsH * x;
							}
							else
							{
								InvenSelected[i, x] = 0;
							}
						}
					}
				}
				
				// The shop sort buttons are live only in panel 0, matching where OnGUI draws them.
				// Each one clears only the shop flags.
				if (ConvMP.x > ShopSortTypeR.xMin && ConvMP.x < ShopSortTypeR.xMax && ConvMP.y > ShopSortTypeR.yMin && ConvMP.y < ShopSortTypeR.yMax)
				{
					InvenControl.SortInventory(1, true);
					ShopItemSelected = -1;
					UnselectItems(false, true);
					Click.PlayEffect();
				}
				
				if (ConvMP.x > ShopSortRarityR.xMin && ConvMP.x < ShopSortRarityR.xMax && ConvMP.y > ShopSortRarityR.yMin && ConvMP.y < ShopSortRarityR.yMax)
				{
					InvenControl.SortInventory(2, true);								
					ShopItemSelected = -1;
					UnselectItems(false, true);
					Click.PlayEffect();
				}
				
				if (ConvMP.x > ShopSortValueR.xMin && ConvMP.x < ShopSortValueR.xMax && ConvMP.y > ShopSortValueR.yMin && ConvMP.y < ShopSortValueR.yMax)
				{
					InvenControl.SortInventory(3, true);								
					ShopItemSelected = -1;
					UnselectItems(false, true);
					Click.PlayEffect();
				}
				
				// Buys each flagged shop cell in row-major order by its flat index. No offset is
				// added because the shop grid does not scroll. Both grids are cleared afterwards.
				if (ConvMP.x > BuyR.xMin && ConvMP.x < BuyR.xMax && ConvMP.y > BuyR.yMin && ConvMP.y < BuyR.yMax)
				{
					for (int x = 0; x < SlotsV; x ++)
					{
						for (int i = 0; i < SlotsH; i ++)
						{
							if(ShopSelected[i, x] == 1)
							{
								InvenControl.BuyItem(i + x * SlotsH);								
							}
							
						}
					}
					UnselectItems(true, true);
					Click.PlayEffect();
				}
				
				// Any of the 70 shop cells toggles, whether or not it holds an item. OnGUI draws
				// the Selected overlay only on cells below ShopInvenTotal.
				for (int x = 0; x < SlotsV; x ++)
				{
					for (int i = 0; i < SlotsH; i ++)
					{
						if (ConvMP.x > ShopSlots[i, x].xMin && ConvMP.x < ShopSlots[i, x].xMax && ConvMP.y > ShopSlots[i, x].yMin && ConvMP.y < ShopSlots[i, x].yMax)
						{
							if (ShopSelected[i, x] == 0)
							{						
								ShopSelected[i, x] = 1;
								Click.PlayEffect();
							}
							else
							{
								ShopSelected[i, x] = 0;
								Click.PlayEffect();
							}
						}
					}
				}
				break;
			 
		  	  // Panel 1 allows one inventory selection at a time. Selecting a cell first clears
		  	  // every flag in both grids, so at most one inventory cell stays flagged.
		  	  case 1:
				for (int x = 0; x < SlotsV; x ++)
				{
					for (int i = 0; i < SlotsH; i ++)
					{
						if (ConvMP.x > InvenSlots[i, x].xMin && ConvMP.x < InvenSlots[i, x].xMax && ConvMP.y > InvenSlots[i, x].yMin && ConvMP.y < InvenSlots[i, x].yMax && (i + x * SlotsH) + InvenDisplayOffset < InvenControl.InvenTotal)
						{
							if (InvenSelected[i, x] == 0)
							{		
								UnselectItems(true, false);
								InvenSelected[i, x] = 1;
								InvenItemSelected = i + SlotsH * x;
								Click.PlayEffect();
							}
							else
							{
								InvenSelected[i, x] = 0;
								InvenItemSelected = -1;
								Click.PlayEffect();
							}
						}
					}
				}
				
				// With an inventory cell selected, a slot click equips that item by absolute index
				// with slot number 1. With nothing selected, it strips slot index 0. For example,
				// cell 3 at offset 14 calls EquipItem(17, 1). Either way, the selection is cleared
				// afterwards.
				if (ConvMP.x > WSlot1.xMin && ConvMP.x < WSlot1.xMax && ConvMP.y > WSlot1.yMin && ConvMP.y < WSlot1.yMax)
				{
					if (InvenItemSelected != -1)
					{
						InvenControl.EquipItem(InvenItemSelected + InvenDisplayOffset, 1);
					}
					else
					{
						InvenControl.StripItem(0);
					}
					InvenItemSelected = -1;
					Click.PlayEffect();
					UnselectItems(true, false);
				}
				
				// Same as the first slot, with equip number 2 and strip index 1.
				if (ConvMP.x > WSlot2.xMin && ConvMP.x < WSlot2.xMax && ConvMP.y > WSlot2.yMin && ConvMP.y < WSlot2.yMax)
				{
					if (InvenItemSelected != -1)
					{
						InvenControl.EquipItem(InvenItemSelected + InvenDisplayOffset, 2);
					}
					else
					{
						InvenControl.StripItem(1);
					}
					InvenItemSelected = -1;
					Click.PlayEffect();
					UnselectItems(true, false);
				}
				
				// Equip number 3, strip index 2.
				if (ConvMP.x > WSlot3.xMin && ConvMP.x < WSlot3.xMax && ConvMP.y > WSlot3.yMin && ConvMP.y < WSlot3.yMax)
				{
					if (InvenItemSelected != -1)
					{
						InvenControl.EquipItem(InvenItemSelected + InvenDisplayOffset, 3);
					}
					else
					{
						InvenControl.StripItem(2);
					}
					InvenItemSelected = -1;
					Click.PlayEffect();
					UnselectItems(true, false);
				}
				
				// Equip number 4, strip index 3.
				if (ConvMP.x > WSlot4.xMin && ConvMP.x < WSlot4.xMax && ConvMP.y > WSlot4.yMin && ConvMP.y < WSlot4.yMax)
				{
					if (InvenItemSelected != -1)
					{
						InvenControl.EquipItem(InvenItemSelected + InvenDisplayOffset, 4);
					}
					else
					{
						InvenControl.StripItem(3);
					}
					InvenItemSelected = -1;
					Click.PlayEffect();
					UnselectItems(true, false);
				}
				
				// Equip number 5, strip index 4.
				if (ConvMP.x > WSlot5.xMin && ConvMP.x < WSlot5.xMax && ConvMP.y > WSlot5.yMin && ConvMP.y < WSlot5.yMax)
				{
					if (InvenItemSelected != -1)
					{
						InvenControl.EquipItem(InvenItemSelected + InvenDisplayOffset, 5);
					}
					else
					{
						InvenControl.StripItem(4);
					}
					InvenItemSelected = -1;
					Click.PlayEffect();
					UnselectItems(true, false);
				}
				
				// Equip number 6, strip index 5.
				if (ConvMP.x > WSlot6.xMin && ConvMP.x < WSlot6.xMax && ConvMP.y > WSlot6.yMin && ConvMP.y < WSlot6.yMax)
				{
					if (InvenItemSelected != -1)
					{
						InvenControl.EquipItem(InvenItemSelected + InvenDisplayOffset, 6);
					}
					else
					{
						InvenControl.StripItem(5);
					}
					InvenItemSelected = -1;
					UnselectItems(true, false);
				}
				
				// HSlot uses equip number 7 and strip index 6. The hover tooltip and EquippedItems
				// row use the same 0-based index.
				if (ConvMP.x > HSlot.xMin && ConvMP.x < HSlot.xMax && ConvMP.y > HSlot.yMin && ConvMP.y < HSlot.yMax)
				{
					if (InvenItemSelected != -1)
					{
						InvenControl.EquipItem(InvenItemSelected + InvenDisplayOffset, 7);
					}
					else
					{
						InvenControl.StripItem(6);
					}
					InvenItemSelected = -1;
					Click.PlayEffect();
					UnselectItems(true, false);
				}
				
				// SSlot uses equip number 8 and strip index 7.
				if (ConvMP.x > SSlot.xMin && ConvMP.x < SSlot.xMax && ConvMP.y > SSlot.yMin && ConvMP.y < SSlot.yMax)
				{
					if (InvenItemSelected != -1)
					{
						InvenControl.EquipItem(InvenItemSelected + InvenDisplayOffset, 8);
					}
					else
					{
						InvenControl.StripItem(7);
					}
					InvenItemSelected = -1;
					Click.PlayEffect();
					UnselectItems(true, false);
				}
				
				// GSlot uses equip number 9 and strip index 8.
				if (ConvMP.x > GSlot.xMin && ConvMP.x < GSlot.xMax && ConvMP.y > GSlot.yMin && ConvMP.y < GSlot.yMax)
				{
					if (InvenItemSelected != -1)
					{
						InvenControl.EquipItem(InvenItemSelected + InvenDisplayOffset, 9);
					}
					else
					{
						InvenControl.StripItem(8);
					}
					InvenItemSelected = -1;
					Click.PlayEffect();
					UnselectItems(true, false);
				}
				
				// The left arrow calls ChangeShip(false) and the right arrow calls
				// ChangeShip(true).
				if (ConvMP.x > ShipChangeL.xMin && ConvMP.x < ShipChangeL.xMax && ConvMP.y > ShipChangeL.yMin && ConvMP.y < ShipChangeL.yMax)
				{
					Globals.ChangeShip(false);
					Click.PlayEffect();
				}
				
				if (ConvMP.x > ShipChangeR.xMin && ConvMP.x < ShipChangeR.xMax && ConvMP.y > ShipChangeR.yMin && ConvMP.y < ShipChangeR.yMax)
				{
					Globals.ChangeShip(true);
					Click.PlayEffect();
				}
				
				// Only x is tested first. A click above or below the view inside that x range
				// clears DragRot, while a click outside the x range leaves it unchanged.
				if (ConvMP.x > EquipViewPortR.xMin && ConvMP.x < EquipViewPortR.xMax)
				{
					if (ConvMP.y > EquipViewPortR.yMin && ConvMP.y < EquipViewPortR.yMax)
					{
						TouchOrigin = ConvMP;
						DragRot = true;
					}
					else
					{
						DragRot = false;
					}
				}
				break;
			 
		  	  // Panel 2 handles only the ship change arrows.
		  	  case 2:
				if (ConvMP.x > ShipChangeL.xMin && ConvMP.x < ShipChangeL.xMax && ConvMP.y > ShipChangeL.yMin && ConvMP.y < ShipChangeL.yMax)
				{
					Globals.ChangeShip(false);
					Click.PlayEffect();
				}
				
				if (ConvMP.x > ShipChangeR.xMin && ConvMP.x < ShipChangeR.xMax && ConvMP.y > ShipChangeR.yMin && ConvMP.y < ShipChangeR.yMax)
				{
					Globals.ChangeShip(true);
					Click.PlayEffect();
	
				}
				break; 
			}
        }
		
		// MousePos is flipped to GUI coordinates every frame, not only on a click, because the
		// hover tooltips below need it.
		MousePos.y = -(MousePos.y - Height);

		// The cells are searched only while the pointer is inside the inventory area. A hovered
		// cell shows the tooltip for its absolute item index, and cells at or past InvenTotal are
		// skipped.
		if (MousePos.x > InvenBGR.xMin && MousePos.x < InvenBGR.xMax && MousePos.y > InvenBGR.yMin && MousePos.y < InvenBGR.yMax)
		{
			for (int x = 0; x < SlotsV; x ++)
			{
				for (int i = 0; i < SlotsH; i ++)
				{
					if (MousePos.x > InvenSlots[i, x].xMin && MousePos.x < InvenSlots[i, x].xMax && MousePos.y > InvenSlots[i, x].yMin && MousePos.y < InvenSlots[i, x].yMax && (i + x * SlotsH) + InvenDisplayOffset < InvenControl.InvenTotal)
					{
						GetComponent<GUIToolTip>().ShowToolTip((i + x * SlotsH) + InvenDisplayOffset, false, false, MousePos);
					}
				}
			}
		}
		
		// These button tooltips are not gated by MenuState; each is anchored at its button's
		// centre.
		if (MousePos.x > SellR.xMin && MousePos.x < SellR.xMax && MousePos.y > SellR.yMin && MousePos.y < SellR.yMax)
		{
			GetComponent<GUIToolTip>().ShowTextToolTip(SellR.center, Strings.GetTooltipSell());
		}
		
		if (MousePos.x > SellAllR.xMin && MousePos.x < SellAllR.xMax && MousePos.y > SellAllR.yMin && MousePos.y < SellAllR.yMax)
		{
			GetComponent<GUIToolTip>().ShowTextToolTip(SellAllR.center, Strings.GetTooltipSellAll());
		}

		if (MousePos.x > BuyR.xMin && MousePos.x < BuyR.xMax && MousePos.y > BuyR.yMin && MousePos.y < BuyR.yMax)
		{
			GetComponent<GUIToolTip>().ShowTextToolTip(BuyR.center, Strings.GetTooltipBuy());
		}
		
		if (MousePos.x > SortTypeR.xMin && MousePos.x < SortTypeR.xMax && MousePos.y > SortTypeR.yMin && MousePos.y < SortTypeR.yMax)
		{
			GetComponent<GUIToolTip>().ShowTextToolTip(SortTypeR.center, Strings.GetSortTooltipType());
		}
		
		if (MousePos.x > SortRarityR.xMin && MousePos.x < SortRarityR.xMax && MousePos.y > SortRarityR.yMin && MousePos.y < SortRarityR.yMax)
		{
			GetComponent<GUIToolTip>().ShowTextToolTip(SortRarityR.center, Strings.GetSortTooltipRarity());
		}
		
		if (MousePos.x > SortValueR.xMin && MousePos.x < SortValueR.xMax && MousePos.y > SortValueR.yMin && MousePos.y < SortValueR.yMax)
		{
			GetComponent<GUIToolTip>().ShowTextToolTip(SortValueR.center, Strings.GetSortTooltipValue());
		}
		
		// The shop sort and shop cell tooltips apply only while the shop grid is shown.
		if (MenuState == 0)
		{
		
			if (MousePos.x > ShopSortTypeR.xMin && MousePos.x < ShopSortTypeR.xMax && MousePos.y > ShopSortTypeR.yMin && MousePos.y < ShopSortTypeR.yMax)
			{
				GetComponent<GUIToolTip>().ShowTextToolTip(ShopSortTypeR.center, Strings.GetSortTooltipType());
			}
		
			if (MousePos.x > ShopSortRarityR.xMin && MousePos.x < ShopSortRarityR.xMax && MousePos.y > ShopSortRarityR.yMin && MousePos.y < ShopSortRarityR.yMax)
			{
				GetComponent<GUIToolTip>().ShowTextToolTip(ShopSortRarityR.center, Strings.GetSortTooltipRarity());
			}
		
			if (MousePos.x > ShopSortValueR.xMin && MousePos.x < ShopSortValueR.xMax && MousePos.y > ShopSortValueR.yMin && MousePos.y < ShopSortValueR.yMax)
			{
				GetComponent<GUIToolTip>().ShowTextToolTip(ShopSortValueR.center, Strings.GetSortTooltipValue());
			}
		
			if (MousePos.x > ShopBGR.xMin && MousePos.x < ShopBGR.xMax && MousePos.y > ShopBGR.yMin && MousePos.y < ShopBGR.yMax)
			{
				for (int x = 0; x < SlotsV; x ++)
				{
					for (int i = 0; i < SlotsH; i ++)
					{
						// Shop indices are flat cell indices with no offset, bounded by
						// ShopInvenTotal. The first flag set to true marks the lookup as a shop
						// item.
						if (MousePos.x > ShopSlots[i, x].xMin && MousePos.x < ShopSlots[i, x].xMax && MousePos.y > ShopSlots[i, x].yMin && MousePos.y < ShopSlots[i, x].yMax && (i + x * SlotsH) < InvenControl.ShopInvenTotal)
						{
							GetComponent<GUIToolTip>().ShowToolTip(i + x * SlotsH, true, false, MousePos);
						}
					}
				}
			}
		}
		
		// The equipped-slot tooltips pass slot indices 0 to 8 with the third flag true, and are
		// tested only inside the lower half of the equipment panel.
		if (MenuState == 1)
		{		
			if (MousePos.x > EquipBGBottomR.xMin && MousePos.x < EquipBGBottomR.xMax && MousePos.y > EquipBGBottomR.yMin && MousePos.y < EquipBGBottomR.yMax)
			{
				if (MousePos.x > WSlot1.xMin && MousePos.x < WSlot1.xMax && MousePos.y > WSlot1.yMin && MousePos.y < WSlot1.yMax)
				{
					GetComponent<GUIToolTip>().ShowToolTip(0, false, true, MousePos);
				}

				if (MousePos.x > WSlot2.xMin && MousePos.x < WSlot2.xMax && MousePos.y > WSlot2.yMin && MousePos.y < WSlot2.yMax)
				{
					GetComponent<GUIToolTip>().ShowToolTip(1, false, true, MousePos);
				}

				if (MousePos.x > WSlot3.xMin && MousePos.x < WSlot3.xMax && MousePos.y > WSlot3.yMin && MousePos.y < WSlot3.yMax)
				{
					GetComponent<GUIToolTip>().ShowToolTip(2, false, true, MousePos);
				}

				if (MousePos.x > WSlot4.xMin && MousePos.x < WSlot4.xMax && MousePos.y > WSlot4.yMin && MousePos.y < WSlot4.yMax)
				{
					GetComponent<GUIToolTip>().ShowToolTip(3, false, true, MousePos);
				}

				if (MousePos.x > WSlot5.xMin && MousePos.x < WSlot5.xMax && MousePos.y > WSlot5.yMin && MousePos.y < WSlot5.yMax)
				{
					GetComponent<GUIToolTip>().ShowToolTip(4, false, true, MousePos);
				}

				if (MousePos.x > WSlot6.xMin && MousePos.x < WSlot6.xMax && MousePos.y > WSlot6.yMin && MousePos.y < WSlot6.yMax)
				{
					GetComponent<GUIToolTip>().ShowToolTip(5, false, true, MousePos);
				}

				if (MousePos.x > HSlot.xMin && MousePos.x < HSlot.xMax && MousePos.y > HSlot.yMin && MousePos.y < HSlot.yMax)
				{
					GetComponent<GUIToolTip>().ShowToolTip(6, false, true, MousePos);
				}

				if (MousePos.x > SSlot.xMin && MousePos.x < SSlot.xMax && MousePos.y > SSlot.yMin && MousePos.y < SSlot.yMax)
				{
					GetComponent<GUIToolTip>().ShowToolTip(7, false, true, MousePos);
				}

				if (MousePos.x > GSlot.xMin && MousePos.x < GSlot.xMax && MousePos.y > GSlot.yMin && MousePos.y < GSlot.yMax)
				{
					GetComponent<GUIToolTip>().ShowToolTip(8, false, true, MousePos);
				}
			}
		}

		if (Input.GetMouseButtonUp(0))
        {
			Grabbed = false;
		}
		
		// Rebuilds InvenItemSelected from the flags in row-major order, so the last flagged cell
		// wins; with no flags it becomes -1. For example, flags at (2,0) and (1,3) give 2 and then
		// 1 + 3 * 7 = 22, so the result is 22.
		bool Unselect = true;
		
		for (int x = 0; x < SlotsV; x ++)
		{
			for (int i = 0; i < SlotsH; i ++)
			{
				if (InvenSelected[i, x] == 1)
				{
					InvenItemSelected = i + x * SlotsH;
					Unselect = false;
				}
			}
		}
		
		if (Unselect)
		{
			InvenItemSelected = -1;
		}	
	}
	
	/// <summary>
	/// Unity can call this several times per frame, once per GUI event. The rect rebuild runs on
	/// every call, so the layout follows window resizes at once.
	/// </summary>
	void OnGUI() {
		GUI.depth = 0;
		
		Width = Screen.width;
		Height = Screen.height;
		
		BGR = new Rect(0.0f, 0.0f, Width, Height);
		// At 1920 by 1080, the inventory area is x 1008, y 162, width 816, height 756. That makes
		// each of the 7 by 10 cells about 116.6 by 75.6 pixels.
		InvenBGR = new Rect(Width * 0.525f, Height * 0.15f, Width * 0.425f, Height * 0.7f);
		TitleR = new Rect(Width * 0.525f, 0f, Width * 0.5f, Height * 0.1f);
		TitleInvenR = new Rect(Width * 0.525f, Height * 0.095f, Width * 0.425f, Height * 0.5f);
		CreditsR = new Rect(Width * 0.760f, 0f, Width * 0.425f, Height * 0.5f);
		// Play sits in the bottom-right corner, covering the last 18 percent of the width and 14
		// percent of the height.
		PlayR = new Rect(Width * 0.82f, Height * 0.86f, Width * 0.18f, Height * 0.14f);
		// The ship view covers the left half of the screen down to 55 percent of the height; panel
		// 1 click drags start inside it.
		EquipViewPortR = new Rect(0f, 0f, Width / 2, Height * 0.55f);
		ShopR = new Rect(0f, Height * 0.45f, Width * 0.05f, Height * 0.1f);
		EquipR = new Rect(Width * 0.95f, Height * 0.45f, Width * 0.05f, Height * 0.1f);
		InvenUp = new Rect(Width * 0.95f, Height * 0.15f, Width * 0.05f, Height * 0.06f);
		InvenDown = new Rect(Width * 0.95f, Height * 0.79f, Width * 0.05f, Height * 0.06f);
		// Sell is one inventory column wide below the grid, and SellAll sits directly to its
		// right.
		SellR = new Rect(Width * 0.525f, Height * 0.85f, InvenBGR.width / SlotsH, Height * 0.08f);
		SellAllR = new Rect(Width * 0.525f + InvenBGR.width / SlotsH, Height * 0.85f, InvenBGR.width / SlotsH, Height * 0.08f);
		ShopBGR = new Rect(0.0f, 0.0f, Width * 0.5f, Height);
		ShopInvenBGR = new Rect(Width * 0.0475f, Height * 0.15f, Width * 0.425f, Height * 0.77f);
		TitleShopR = new Rect(Width * 0.0475f, Height * 0.095f, Width * 0.425f, Height * 0.5f);
		ShopType = new Rect(Width * 0.0525f, Height * 0.735f, Width * 0.14f, Height * 0.175f);
		BuyR = new Rect(ShopInvenBGR.x, Height * 0.92f, ShopInvenBGR.width / SlotsH, Height * 0.08f);
		TitleEquipR = new Rect(Width * 0.0475f, Height * 0.0055f, Width * 0.425f, Height * 0.5f);	
		// The shop sort buttons fill the last three column widths of the shop grid's top edge, in
		// the order Type, Rarity, Value from left to right. The inventory buttons below are placed
		// in the reverse order.
		ShopSortTypeR = new Rect(ShopInvenBGR.xMax - ((ShopInvenBGR.width / SlotsH) * 3), Height * 0.075f, ShopInvenBGR.width / SlotsH, Height * 0.075f);	
		ShopSortRarityR = new Rect(ShopInvenBGR.xMax - ((ShopInvenBGR.width / SlotsH) * 2), Height * 0.075f, ShopInvenBGR.width / SlotsH, Height * 0.075f);	
		ShopSortValueR = new Rect(ShopInvenBGR.xMax - (ShopInvenBGR.width / SlotsH), Height * 0.075f, ShopInvenBGR.width / SlotsH, Height * 0.075f);	
		SortTypeR = new Rect(InvenBGR.xMax - (InvenBGR.width / SlotsH), Height * 0.075f, InvenBGR.width / SlotsH, Height * 0.075f);	
		SortRarityR = new Rect(InvenBGR.xMax - ((InvenBGR.width / SlotsH) * 2), Height * 0.075f, InvenBGR.width / SlotsH, Height * 0.075f);	
		SortValueR = new Rect(InvenBGR.xMax - ((InvenBGR.width / SlotsH) * 3), Height * 0.075f, InvenBGR.width / SlotsH, Height * 0.075f);	
		
		// Cell (i, x) sits i column widths right and x row heights down from the area's top-left.
		// At 1920 by 1080, cell (2,1) starts near (1241.1, 237.6).
		for (int x = 0; x < SlotsV; x ++)
		{
			for (int i = 0; i < SlotsH; i ++)
			{
				InvenSlots[i, x] = new Rect(InvenBGR.xMin + ((InvenBGR.width / SlotsH) * i), InvenBGR.y + ((InvenBGR.height / SlotsV) * x), InvenBGR.width / SlotsH, InvenBGR.height / SlotsV);
			}
		}
		
		for (int x = 0; x < SlotsV; x ++)
		{
			for (int i = 0; i < SlotsH; i ++)
			{
				ShopSlots[i, x] = new Rect(ShopInvenBGR.xMin + ((ShopInvenBGR.width / SlotsH) * i), ShopInvenBGR.y + ((ShopInvenBGR.height / SlotsV) * x), ShopInvenBGR.width / SlotsH, ShopInvenBGR.height / SlotsV);
			}
		}
		
		// Lower half of the equipment side; the slot tooltips are tested only within it.
		EquipBGBottomR = new Rect(0.0f, Height * 0.45f, Width * 0.5f, Height * 0.55f);
		HSlotT = new Rect(Width * 0.375f, Height * 0.45f, Width * 0.5f, Height * 0.1f);
		// Slots use the inventory cell size, so an icon looks the same in either place.
		HSlot =  new Rect(Width * 0.38f, Height * 0.50f, InvenBGR.width / SlotsH, InvenBGR.height / SlotsV);
		SSlotT = new Rect(Width * 0.375f, Height * 0.625f, Width * 0.5f, Height * 0.1f);
		SSlot =  new Rect(Width * 0.38f, Height * 0.675f, InvenBGR.width / SlotsH, InvenBGR.height / SlotsV);	
		GSlotT = new Rect(Width * 0.375f, Height * 0.80f, Width * 0.5f, Height * 0.1f);
		GSlot =  new Rect(Width * 0.38f, Height * 0.85f, InvenBGR.width / SlotsH, InvenBGR.height / SlotsV);
		WSlot1T = new Rect(Width * 0.075f, Height * 0.45f, Width * 0.5f, Height * 0.1f);
		WSlot1 =  new Rect(Width * 0.08f, Height * 0.50f, InvenBGR.width / SlotsH, InvenBGR.height / SlotsV);
		WSlot2T = new Rect(Width * 0.225f, Height * 0.45f, Width * 0.5f, Height * 0.1f);
		WSlot2 =  new Rect(Width * 0.23f, Height * 0.50f, InvenBGR.width / SlotsH, InvenBGR.height / SlotsV);
		WSlot3T = new Rect(Width * 0.075f, Height * 0.625f, Width * 0.5f, Height * 0.1f);
		WSlot3 =  new Rect(Width * 0.08f, Height * 0.675f, InvenBGR.width / SlotsH, InvenBGR.height / SlotsV);	
		WSlot4T = new Rect(Width * 0.225f, Height * 0.625f, Width * 0.5f, Height * 0.1f);
		WSlot4 =  new Rect(Width * 0.23f, Height * 0.675f, InvenBGR.width / SlotsH, InvenBGR.height / SlotsV);
		WSlot5T = new Rect(Width * 0.075f, Height * 0.80f, Width * 0.5f, Height * 0.1f);
		WSlot5 =  new Rect(Width * 0.08f, Height * 0.85f, InvenBGR.width / SlotsH, InvenBGR.height / SlotsV);	
		WSlot6T = new Rect(Width * 0.225f, Height * 0.80f, Width * 0.5f, Height * 0.1f);
		WSlot6 =  new Rect(Width * 0.23f, Height * 0.85f, InvenBGR.width / SlotsH, InvenBGR.height / SlotsV);
		
		// The ship name bar; its left and right arrows lie inside it at 6 and 40 percent of the
		// width.
		ShipTypeBG = new Rect(0f, Height * 0.35f, Width * 0.5f, Height * 0.15f);
		ShipTypeText = new Rect(Width * 0.05f, Height * 0.38f, Width * 0.425f, Height * 0.1f);		
		ShipChangeR = new Rect(Width * 0.4f, Height * 0.365f, Width * 0.03f, Height * 0.06f);	
		ShipChangeL = new Rect(Width * 0.06f, Height * 0.365f, Width * 0.03f, Height * 0.06f);		
		
		// Panel 2 stat lines step down by 2.5 percent of the height, with an extra gap before
		// Speed.
		StatsTitleR = new Rect(0f, Height * 0.425f, Width * 0.5f, Height * 0.1f); 
		HPR = new Rect(Width * 0.01f, Height * 0.55f, Width * 0.15f, Height * 0.2f);
		ArmourR = new Rect(Width * 0.01f, Height * 0.575f, Width * 0.15f, Height * 0.2f);
		HPRegenR = new Rect(Width * 0.01f, Height * 0.6f, Width * 0.15f, Height * 0.2f);
		ShieldR = new Rect(Width * 0.01f, Height * 0.625f, Width * 0.15f, Height * 0.2f);
		ShieldSizeR = new Rect(Width * 0.01f, Height * 0.650f, Width * 0.15f, Height * 0.2f);
		ShieldRegenR = new Rect(Width * 0.01f, Height * 0.675f, Width * 0.15f, Height * 0.2f);
		SpeedR = new Rect(Width * 0.010f, Height * 0.725f, Width * 0.15f, Height * 0.2f);
		
		GT = new Rect(Width * 0.010f, Height * 0.800f, Width * 0.175f, Height * 0.1f);
		GS1 = new Rect(Width * 0.010f, Height * 0.850f, Width * 0.175f, Height * 0.1f);
		GS2 = new Rect(Width * 0.010f, Height * 0.875f, Width * 0.175f, Height * 0.1f);
		GS3 = new Rect(Width * 0.010f, Height * 0.900f, Width * 0.175f, Height * 0.1f);
		
		W1T = new Rect(Width * 0.175f, Height * 0.500f, Width * 0.150f, Height * 0.1f);
		W1S1 = new Rect(Width * 0.175f, Height * 0.550f, Width * 0.150f, Height * 0.1f);
		W1S2 = new Rect(Width * 0.175f, Height * 0.580f, Width * 0.150f, Height * 0.1f);
		W1S3 = new Rect(Width * 0.175f, Height * 0.610f, Width * 0.150f, Height * 0.1f);
		
		W2T = new Rect(Width * 0.175f, Height * 0.660f, Width * 0.150f, Height * 0.1f);
		W2S1 = new Rect(Width * 0.175f, Height * 0.710f, Width * 0.150f, Height * 0.1f);
		W2S2 = new Rect(Width * 0.175f, Height * 0.740f, Width * 0.150f, Height * 0.1f);
		W2S3 = new Rect(Width * 0.175f, Height * 0.770f, Width * 0.150f, Height * 0.1f);
		
		W3T = new Rect(Width * 0.175f, Height * 0.820f, Width * 0.150f, Height * 0.1f);
		W3S1 = new Rect(Width * 0.175f, Height * 0.870f, Width * 0.150f, Height * 0.1f);
		W3S2 = new Rect(Width * 0.175f, Height * 0.900f, Width * 0.150f, Height * 0.1f);
		W3S3 = new Rect(Width * 0.175f, Height * 0.930f, Width * 0.150f, Height * 0.1f);
		
		W4T = new Rect(Width * 0.325f, Height * 0.500f, Width * 0.175f, Height * 0.1f);
		W4S1 = new Rect(Width * 0.325f, Height * 0.550f, Width * 0.175f, Height * 0.1f);
		W4S2 = new Rect(Width * 0.325f, Height * 0.580f, Width * 0.175f, Height * 0.1f);
		W4S3 = new Rect(Width * 0.325f, Height * 0.610f, Width * 0.175f, Height * 0.1f);
		
		W5T = new Rect(Width * 0.325f, Height * 0.660f, Width * 0.175f, Height * 0.1f);
		W5S1 = new Rect(Width * 0.325f, Height * 0.710f, Width * 0.175f, Height * 0.1f);
		W5S2 = new Rect(Width * 0.325f, Height * 0.740f, Width * 0.175f, Height * 0.1f);
		W5S3 = new Rect(Width * 0.325f, Height * 0.770f, Width * 0.175f, Height * 0.1f);
		
		W6T = new Rect(Width * 0.325f, Height * 0.820f, Width * 0.175f, Height * 0.1f);
		W6S1 = new Rect(Width * 0.325f, Height * 0.870f, Width * 0.175f, Height * 0.1f);
		W6S2 = new Rect(Width * 0.325f, Height * 0.900f, Width * 0.175f, Height * 0.1f);
		W6S3 = new Rect(Width * 0.325f, Height * 0.930f, Width * 0.175f, Height * 0.1f);
		
		// Counts the cells drawn so far in a grid, which matches that cell's flat index as long as
		// cells are filled in row-major order.
		int InvenSlotCount = 0;
		
		// GUI draws in call order, so this black fill is the bottom layer. The grids, static,
		// panel overlay and then the buttons are painted over it in turn.
		GUI.DrawTexture(new Rect(0f, 0f, Width, Height), BlackBG);		
		
		// The two static rects are stacked one screen apart and move up at StaticScrollSpeed
		// screen heights per second. When one has moved fully above the top, it jumps back below
		// the screen, so the pair always covers the view.
		// OnGUI runs for every GUI event; the rects move on the repaint pass, once a frame.
		if (Event.current.type == EventType.Repaint)
		{
			StaticEff1.y -= (Height * Globals.StaticScrollSpeed) * Time.deltaTime;
			StaticEff2.y -= (Height * Globals.StaticScrollSpeed) * Time.deltaTime;
		}
		
		// Example with Height 1000: the rects start at 0 and 1000. Once the first one passes
		// -1000, adding 2000 puts it just under 1000, below the second one, which is then near 0.
		if (StaticEff1.y < - Height)
		{
			StaticEff1.y += 2 * Height;
		}
		if (StaticEff2.y < - Height)
		{
			StaticEff2.y += 2 * Height;
		}
		
		// Each panel draws its own content and overlay, then repeats the shared header text,
		// inventory grid and buttons.
		switch (MenuState)
		{
			case 0:
				GUI.DrawTexture(ShopInvenBGR, ShopItemDescBG);
				if (MenuState == 0)
				{
					// Shop cells are filled in row-major order up to ShopInvenTotal. An icon is
					// skipped when GetItemIcon returns null, but the cell still counts.
					InvenSlotCount = 0;
					for (int x = 0; x < SlotsV; x++)
					{
						for (int i = 0; i < SlotsH; i++)
						{
							if (InvenSlotCount < InvenControl.ShopInvenTotal)
							{
								if (InvenControl.GetItemIcon(InvenSlotCount, true, false) != null)
								{
									GUI.DrawTexture(ShopSlots[i, x], InvenControl.GetItemIcon(InvenSlotCount, true, false));
								}
								if (ShopSelected[i, x] == 1)
								{
									GUI.DrawTexture(ShopSlots[i, x], Selected);
								}
								InvenSlotCount ++;
							}
						}
					}
				}
				
				// Title, section headers and the credit count, drawn with Globals.Credits appended
				// to the label.
				GUIDrawText.DrawTextFullBorderShake(TitleR, GUIStyles.TitleL, GUIStyles.TextColour1, 1, Strings.GetShopTitle());
				GUIDrawText.DrawTextFullBorderShake(TitleInvenR, GUIStyles.SubTitle, GUIStyles.TextColour1, 1, Strings.GetShopInven());
				GUIDrawText.DrawTextFullBorderShake(TitleEquipR, GUIStyles.SubTitle, GUIStyles.TextColour1, 1, Strings.GetShopHeader1());
				GUIDrawText.DrawTextFullBorderShake(CreditsR, GUIStyles.SubTitle, GUIStyles.TextColour1, 1, Strings.GetShopCredits() + Globals.Credits);

				GUI.DrawTexture(InvenBGR, ShopItemDescBG);	
				
				// Visible cells show items from InvenDisplayOffset onward. For example, offset 14
				// with InvenTotal 20 fills only cells 0 to 5 (items 14 to 19), and the rest stay
				// empty.
				InvenSlotCount = 0;
				for (int x = 0; x < SlotsV; x++)
				{
					for (int i = 0; i < SlotsH; i++)
					{
						if (InvenSlotCount + InvenDisplayOffset < InvenControl.InvenTotal)
						{
							if (InvenControl.GetItemIcon(InvenSlotCount + InvenDisplayOffset, false, false) != null)
							{
								GUI.DrawTexture(InvenSlots[i, x], InvenControl.GetItemIcon(InvenSlotCount + InvenDisplayOffset, false, false));
							}
							
							if (InvenSelected[i, x] == 1)
							{
								GUI.DrawTexture(InvenSlots[i, x], Selected);
							}
							InvenSlotCount ++;
						}
					}
				}
				// The static layers are drawn after the grids and before BG, so BG lies over both.
				GUI.DrawTexture(StaticEff1, StaticEffect);
				GUI.DrawTexture(StaticEff2, StaticEffect);
				GUI.DrawTexture(BGR, BG);
				GUI.DrawTexture(ShopSortTypeR, SortType);
				GUI.DrawTexture(ShopSortRarityR, SortRarity);
				GUI.DrawTexture(ShopSortValueR, SortValue);
				GUI.DrawTexture(BuyR, Buy);
				
				// Picks the Play texture for the current language. A language not listed here
				// draws no Play button, though its hit area stays active.
				switch (Globals.Language)
				{		
					case Globals.LanguageType.English:
						GUI.DrawTexture(PlayR, Play);		
						break;
						
					case Globals.LanguageType.French:
						GUI.DrawTexture(PlayR, PlayFr);		
						break;
						
					case Globals.LanguageType.German:
						GUI.DrawTexture(PlayR, PlayGer);		
						break;
						
					case Globals.LanguageType.Spanish:
						GUI.DrawTexture(PlayR, PlaySpa);		
						break;
						
					case Globals.LanguageType.Italian:
						GUI.DrawTexture(PlayR, PlayIta);		
						break;
						
					case Globals.LanguageType.Russian:
						GUI.DrawTexture(PlayR, PlayRus);		
						break;
						
					case Globals.LanguageType.Chinese:
						GUI.DrawTexture(PlayR, PlayChi);		
						break;
						
					case Globals.LanguageType.Korean:
						GUI.DrawTexture(PlayR, PlayKor);		
						break;
						
					case Globals.LanguageType.Japanese:
						GUI.DrawTexture(PlayR, PlayJap);		
						break;
						
				}					
				GUI.DrawTexture(ShopR, Shop);
				GUI.DrawTexture(SortTypeR, SortType);
				GUI.DrawTexture(SortRarityR, SortRarity);
				GUI.DrawTexture(SortValueR, SortValue);
				GUI.DrawTexture(SellR, Sell);
				GUI.DrawTexture(SellAllR, SellAll);
				GUI.DrawTexture(EquipR, Equip);
				break;
			
			// For each equipment slot, a non-zero entry in column 5 of its EquippedItems row draws
			// the equipped icon, and zero draws EmptySlot. Row indices 0 to 8 match the strip
			// indices in Update.
			case 1:
				if (InvenControl.EquippedItems[0, 5] != 0)
				{
					GUI.DrawTexture(WSlot1, InvenControl.GetItemIcon(0, false, true));
				}
				else
				{
					GUI.DrawTexture(WSlot1, EmptySlot);
				}
				if (InvenControl.EquippedItems[1, 5] != 0)
				{
					GUI.DrawTexture(WSlot2, InvenControl.GetItemIcon(1, false, true));
				}
				else
				{
					GUI.DrawTexture(WSlot2, EmptySlot);
				}
				if (InvenControl.EquippedItems[2, 5] != 0)
				{
					GUI.DrawTexture(WSlot3, InvenControl.GetItemIcon(2, false, true));
				}
				else
				{
					GUI.DrawTexture(WSlot3, EmptySlot);
				}
				if (InvenControl.EquippedItems[3, 5] != 0)
				{
					GUI.DrawTexture(WSlot4, InvenControl.GetItemIcon(3, false, true));
				}
				else
				{
					GUI.DrawTexture(WSlot4, EmptySlot);
				}
				if (InvenControl.EquippedItems[4, 5] != 0)
				{
					GUI.DrawTexture(WSlot5, InvenControl.GetItemIcon(4, false, true));
				}
				else
				{
					GUI.DrawTexture(WSlot5, EmptySlot);
				}
				if (InvenControl.EquippedItems[5, 5] != 0)
				{
					GUI.DrawTexture(WSlot6, InvenControl.GetItemIcon(5, false, true));
				}
				else
				{
					GUI.DrawTexture(WSlot6, EmptySlot);
				}
				if (InvenControl.EquippedItems[6, 5] != 0)
				{
					GUI.DrawTexture(HSlot, InvenControl.GetItemIcon(6, false, true));
				}
				else
				{
					GUI.DrawTexture(HSlot, EmptySlot);
				}
				if (InvenControl.EquippedItems[7, 5] != 0)
				{
					GUI.DrawTexture(SSlot, InvenControl.GetItemIcon(7, false, true));
				}
				else
				{
					GUI.DrawTexture(SSlot, EmptySlot);
				}
				if (InvenControl.EquippedItems[8, 5] != 0)
				{
					GUI.DrawTexture(GSlot, InvenControl.GetItemIcon(8, false, true));
				}
				else
				{
					GUI.DrawTexture(GSlot, EmptySlot);
				}
				
				// Slot labels and panel headers for the equipment panel.
				GUIDrawText.DrawTextFullBorderShake(GSlotT, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetShopG());
				GUIDrawText.DrawTextFullBorderShake(TitleEquipR, GUIStyles.SubTitle, GUIStyles.TextColour1, 1, Strings.GetShopHeader2());
				GUIDrawText.DrawTextFullBorderShake(TitleR, GUIStyles.TitleL, GUIStyles.TextColour1, 1, Strings.GetShopTitle());
				GUIDrawText.DrawTextFullBorderShake(TitleInvenR, GUIStyles.SubTitle, GUIStyles.TextColour1, 1, Strings.GetShopInven());
				GUIDrawText.DrawTextFullBorderShake(CreditsR, GUIStyles.SubTitle, GUIStyles.TextColour1, 1, Strings.GetShopCredits() + Globals.Credits);

				GUI.DrawTexture(InvenBGR, ShopItemDescBG);	
				
				InvenSlotCount = 0;
				for (int x = 0; x < SlotsV; x++)
				{
					for (int i = 0; i < SlotsH; i++)
					{
						if (InvenSlotCount + InvenDisplayOffset < InvenControl.InvenTotal)
						{
							if (InvenControl.GetItemIcon(InvenSlotCount + InvenDisplayOffset, false, false) != null)
							{
								GUI.DrawTexture(InvenSlots[i, x], InvenControl.GetItemIcon(InvenSlotCount + InvenDisplayOffset, false, false));
							}
							
							if (InvenSelected[i, x] == 1)
							{
								GUI.DrawTexture(InvenSlots[i, x], Selected);
							}
							InvenSlotCount ++;
						}
					}
				}
				
				GUIDrawText.DrawTextFullBorderShake(WSlot1T, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetShopW1());
				GUIDrawText.DrawTextFullBorderShake(WSlot2T, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetShopW2());
				GUIDrawText.DrawTextFullBorderShake(WSlot3T, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetShopW3());
				GUIDrawText.DrawTextFullBorderShake(WSlot4T, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetShopW4());
				GUIDrawText.DrawTextFullBorderShake(WSlot5T, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetShopW5());
				GUIDrawText.DrawTextFullBorderShake(WSlot6T, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetShopW6());
				GUIDrawText.DrawTextFullBorderShake(HSlotT, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetShopH());
				GUIDrawText.DrawTextFullBorderShake(SSlotT, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetShopS());
				
				// Shows the current ship's name between the change arrows.
				GUIDrawText.DrawTextFullBorderShake(ShipTypeText, GUIStyles.CentredText, GUIStyles.TextColour1, 1, Globals.GetShipName(Globals.CurrentShip));
				
				GUI.DrawTexture(StaticEff1, StaticEffect);
				GUI.DrawTexture(StaticEff2, StaticEffect);
				
				GUI.DrawTexture(BGR, BG2);				
				
				switch (Globals.Language)
				{		
					case Globals.LanguageType.English:
						GUI.DrawTexture(PlayR, Play);		
						break;
						
					case Globals.LanguageType.French:
						GUI.DrawTexture(PlayR, PlayFr);		
						break;
						
					case Globals.LanguageType.German:
						GUI.DrawTexture(PlayR, PlayGer);		
						break;
						
					case Globals.LanguageType.Spanish:
						GUI.DrawTexture(PlayR, PlaySpa);		
						break;
						
					case Globals.LanguageType.Italian:
						GUI.DrawTexture(PlayR, PlayIta);		
						break;
						
					case Globals.LanguageType.Russian:
						GUI.DrawTexture(PlayR, PlayRus);		
						break;
						
					case Globals.LanguageType.Chinese:
						GUI.DrawTexture(PlayR, PlayChi);		
						break;
						
					case Globals.LanguageType.Korean:
						GUI.DrawTexture(PlayR, PlayKor);		
						break;
						
					case Globals.LanguageType.Japanese:
						GUI.DrawTexture(PlayR, PlayJap);		
						break;
						
				}
						
				GUI.DrawTexture(ShopR, Shop);
				GUI.DrawTexture(SortTypeR, SortType);
				GUI.DrawTexture(SortRarityR, SortRarity);
				GUI.DrawTexture(SortValueR, SortValue);
				GUI.DrawTexture(SellR, Sell);
				GUI.DrawTexture(SellAllR, SellAll);
				GUI.DrawTexture(EquipR, Equip);
				GUI.DrawTexture(ShipChangeR, ArrowR);
				GUI.DrawTexture(ShipChangeL, ArrowL);
				break;
	
		case 2:	
				
				// Recomputes the ship stats from the preview transform on every GUI call, before
				// the stat text below reads the PlayerStatSetUp fields.
				PlayerStatSetUp.SetUp(gameObject.GetComponent<ShowRoomShipCreator>().ShowShipTran, true);			
				
				GUIDrawText.DrawTextFullBorderShake(TitleEquipR, GUIStyles.SubTitle, GUIStyles.TextColour1, 1, Strings.GetShopHeader3());
				
				GUIDrawText.DrawTextFullBorderShake(StatsTitleR, GUIStyles.CentredText, GUIStyles.TextColour1, 1, Strings.GetCSTitle());
				GUIDrawText.DrawTextFullBorderShake(HPR, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetCSHP() + PlayerStatSetUp.HP);
				GUIDrawText.DrawTextFullBorderShake(ArmourR, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetCSArmour() + PlayerStatSetUp.Armour);
				GUIDrawText.DrawTextFullBorderShake(HPRegenR, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetCSHPRegen() + PlayerStatSetUp.HPRegen);
				GUIDrawText.DrawTextFullBorderShake(ShieldR, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetCSShield() + PlayerStatSetUp.Shield);
				GUIDrawText.DrawTextFullBorderShake(ShieldSizeR, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetCSShieldSize() + PlayerStatSetUp.ShieldSize);
				GUIDrawText.DrawTextFullBorderShake(ShieldRegenR, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetCSShieldRegen() + PlayerStatSetUp.ShieldRegen);
				GUIDrawText.DrawTextFullBorderShake(SpeedR, GUIStyles.StatText, GUIStyles.TextColour1, 1, Strings.GetCSSpeed() + PlayerStatSetUp.Speed);
				
				GUIDrawText.DrawTextFullBorderShake(ShipTypeText, GUIStyles.CentredText, GUIStyles.TextColour1, 1, Globals.GetShipName(Globals.CurrentShip));
				
				// Weapon slot 0 is always described. Each later slot n is described only when
				// PlayerWeaponsTotal is greater than n.
				GUIDrawText.DrawTextFullBorderShake(W1T, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDesc(0, false, true));
				GUIDrawText.DrawTextFullBorderShake(W1S1, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat1(0, false, true));
				GUIDrawText.DrawTextFullBorderShake(W1S2, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat2(0, false, true));
				GUIDrawText.DrawTextFullBorderShake(W1S3, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat3(0, false, true));
				
				if (InvenControl.PlayerWeaponsTotal > 1)
				{					
					GUIDrawText.DrawTextFullBorderShake(W2T, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDesc(1, false, true));
					GUIDrawText.DrawTextFullBorderShake(W2S1, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat1(1, false, true));
					GUIDrawText.DrawTextFullBorderShake(W2S2, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat2(1, false, true));
					GUIDrawText.DrawTextFullBorderShake(W2S3, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat3(1, false, true));
				}
				
				if (InvenControl.PlayerWeaponsTotal > 2)
				{	
					GUIDrawText.DrawTextFullBorderShake(W3T, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDesc(2, false, true));
					GUIDrawText.DrawTextFullBorderShake(W3S1, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat1(2, false, true));
					GUIDrawText.DrawTextFullBorderShake(W3S2, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat2(2, false, true));
					GUIDrawText.DrawTextFullBorderShake(W3S3, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat3(2, false, true));
				}
				
				if (InvenControl.PlayerWeaponsTotal > 3)
				{
					GUIDrawText.DrawTextFullBorderShake(W4T, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDesc(3, false, true));
					GUIDrawText.DrawTextFullBorderShake(W4S1, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat1(3, false, true));
					GUIDrawText.DrawTextFullBorderShake(W4S2, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat2(3, false, true));
					GUIDrawText.DrawTextFullBorderShake(W4S3, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat3(3, false, true));
				}
				
				if (InvenControl.PlayerWeaponsTotal > 4)
				{
					GUIDrawText.DrawTextFullBorderShake(W5T, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDesc(4, false, true));
					GUIDrawText.DrawTextFullBorderShake(W5S1, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat1(4, false, true));
					GUIDrawText.DrawTextFullBorderShake(W5S2, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat2(4, false, true));
					GUIDrawText.DrawTextFullBorderShake(W5S3, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat3(4, false, true));
				}
				
				if (InvenControl.PlayerWeaponsTotal > 5)
				{
					GUIDrawText.DrawTextFullBorderShake(W6T, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDesc(5, false, true));
					GUIDrawText.DrawTextFullBorderShake(W6S1, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat1(5, false, true));
					GUIDrawText.DrawTextFullBorderShake(W6S2, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat2(5, false, true));
					GUIDrawText.DrawTextFullBorderShake(W6S3, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat3(5, false, true));
				}
				
				// These rows describe slot index 8, the same slot GSlot shows in panel 1.
				GUIDrawText.DrawTextFullBorderShake(GT, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDesc(8, false, true));
				GUIDrawText.DrawTextFullBorderShake(GS1, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat1(8, false, true));
				GUIDrawText.DrawTextFullBorderShake(GS2, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat2(8, false, true));
				GUIDrawText.DrawTextFullBorderShake(GS3, GUIStyles.StatText, GUIStyles.TextColour1, 1, InvenControl.GetItemDescStat3(8, false, true));
				
				GUIDrawText.DrawTextFullBorderShake(TitleR, GUIStyles.TitleL, GUIStyles.TextColour1, 1, Strings.GetShopTitle());
				GUIDrawText.DrawTextFullBorderShake(TitleInvenR, GUIStyles.SubTitle, GUIStyles.TextColour1, 1, Strings.GetShopInven());
				GUIDrawText.DrawTextFullBorderShake(CreditsR, GUIStyles.SubTitle, GUIStyles.TextColour1, 1, Strings.GetShopCredits() + Globals.Credits);
				
				GUI.DrawTexture(InvenBGR, ShopItemDescBG);	
				
				// The inventory grid is drawn here as in the other panels, so selling and sorting
				// remain usable on the stats panel.
				InvenSlotCount = 0;
				for (int x = 0; x < SlotsV; x++)
				{
					for (int i = 0; i < SlotsH; i++)
					{
						if (InvenSlotCount + InvenDisplayOffset < InvenControl.InvenTotal)
						{
							GUI.DrawTexture(InvenSlots[i, x], InvenControl.GetItemIcon(InvenSlotCount + InvenDisplayOffset, false, false));
							if (InvenSelected[i, x] == 1)
							{
								GUI.DrawTexture(InvenSlots[i, x], Selected);
							}
							InvenSlotCount ++;
						}
					}
				}
						
				GUI.DrawTexture(StaticEff1, StaticEffect);
				GUI.DrawTexture(StaticEff2, StaticEffect);
				
				GUI.DrawTexture(BGR, StatsBG);
				GUI.DrawTexture(ShipChangeR, ArrowR);
				GUI.DrawTexture(ShipChangeL, ArrowL);
				
				switch (Globals.Language)
				{		
					case Globals.LanguageType.English:
						GUI.DrawTexture(PlayR, Play);		
						break;
						
					case Globals.LanguageType.French:
						GUI.DrawTexture(PlayR, PlayFr);		
						break;
						
					case Globals.LanguageType.German:
						GUI.DrawTexture(PlayR, PlayGer);		
						break;
						
					case Globals.LanguageType.Spanish:
						GUI.DrawTexture(PlayR, PlaySpa);		
						break;
						
					case Globals.LanguageType.Italian:
						GUI.DrawTexture(PlayR, PlayIta);		
						break;
						
					case Globals.LanguageType.Russian:
						GUI.DrawTexture(PlayR, PlayRus);		
						break;
						
					case Globals.LanguageType.Chinese:
						GUI.DrawTexture(PlayR, PlayChi);		
						break;
						
					case Globals.LanguageType.Korean:
						GUI.DrawTexture(PlayR, PlayKor);		
						break;
						
					case Globals.LanguageType.Japanese:
						GUI.DrawTexture(PlayR, PlayJap);		
						break;
				}
						
				GUI.DrawTexture(ShopR, Shop);
				GUI.DrawTexture(SortTypeR, SortType);
				GUI.DrawTexture(SortRarityR, SortRarity);
				GUI.DrawTexture(SortValueR, SortValue);
				GUI.DrawTexture(SellR, Sell);
				GUI.DrawTexture(SellAllR, SellAll);
				GUI.DrawTexture(EquipR, Equip);
				break;
		}	

		// The scroll arrows are drawn in every panel, matching their unconditional click handling
		// in Update.
		GUI.DrawTexture(InvenUp, InvenUpArrow);
		GUI.DrawTexture(InvenDown, InvenDownArrow);		
		
		// The column is the remainder and the row is the quotient of the index divided by SlotsH.
		// For example, 22 gives column 1 and row 3, and the tooltip for item 22 + offset is
		// anchored at that cell's top-left corner.
		if (InvenItemSelected != -1)
		{
			GetComponent<GUIToolTip>().ShowToolTip(InvenItemSelected + InvenDisplayOffset, false, false, InvenSlots[InvenItemSelected - ((InvenItemSelected / SlotsH) * SlotsH), InvenItemSelected / SlotsH].min);
		}
	
	}
	
	/// <summary>
	/// Each held key rotates the preview ship one degree per frame, so the turn speed follows the
	/// frame rate. W and S turn about x, A and D about y, Q and E about z.
	/// </summary>
	void KeyboardControls()
	{
		if (Input.GetKey(KeyCode.W))
        {
			gameObject.GetComponent<ShowRoomShipCreator>().ShowShipTran.transform.Rotate(new Vector3(1,0,0));
		}	
		if (Input.GetKey(KeyCode.S))
        {
			gameObject.GetComponent<ShowRoomShipCreator>().ShowShipTran.transform.Rotate(new Vector3(-1,0,0));
		}
		
		if (Input.GetKey(KeyCode.Q))
        {
			gameObject.GetComponent<ShowRoomShipCreator>().ShowShipTran.transform.Rotate(new Vector3(0,0,1));
		}
		if (Input.GetKey(KeyCode.E))
        {
			gameObject.GetComponent<ShowRoomShipCreator>().ShowShipTran.transform.Rotate(new Vector3(0,0,-1));
		}
		
		if (Input.GetKey(KeyCode.A))
        {
			gameObject.GetComponent<ShowRoomShipCreator>().ShowShipTran.transform.Rotate(new Vector3(0,1,0));
		}
		if (Input.GetKey(KeyCode.D))
        {
			gameObject.GetComponent<ShowRoomShipCreator>().ShowShipTran.transform.Rotate(new Vector3(0,-1,0));
		}
		// Same exit path as the Play button: save, click sound, then load the level select scene.
		if (Input.GetKey(KeyCode.Escape) || Input.GetKey(KeyCode.Backspace))
        {
			Globals.SaveData();
			Click.PlayEffect();
			Application.LoadLevel("LevelSelect");
		}	
	}
	
	/// <summary>
	/// With FullReset true, both grids are cleared and Shop is ignored. Otherwise Shop false clears
	/// only the inventory flags and true clears only the shop flags. InvenItemSelected is left
	/// alone here; the scan at the end of Update brings it in line.
	/// </summary>
	void UnselectItems(bool FullReset, bool Shop)
	{
		for (int x = 0; x < SlotsV; x ++)
		{
			for (int i = 0; i < SlotsH; i ++)
			{
				if (FullReset)
				{
					InvenSelected[i, x] = 0;
					ShopSelected[i, x] = 0;
				}
				else if (Shop == false)
				{
					InvenSelected[i, x] = 0;
				}
				else
				{
					ShopSelected[i, x] = 0;
				}
			}
		}
	}
}
