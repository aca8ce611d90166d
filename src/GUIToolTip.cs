/*
 * Draws hover tooltips for inventory, shop and equipped items, a plain text tip and a timed
 * ship-unlock banner above other IMGUI output. Callers pass a screen position to ShowToolTip or
 * ShowTextToolTip, which store the item ID or text, lay out the rectangles and set an expiry time
 * a tenth of a second ahead. On every pass, OnGUI compares Time.time with each expiry and draws
 * only the tips that are still live, so a tip stays visible only while the caller keeps requesting
 * it. Item text, icons and values come from InvenControl.
 */
using UnityEngine;

public class GUIToolTip : MonoBehaviour {

	public Texture BG;

	string Text = string.Empty;

	/// <summary>
	/// Refreshed at the start of every OnGUI, so the Show methods size tips from the screen size
	/// seen on the last GUI pass.
	/// </summary>
	float Width = Screen.width;
	float Height = Screen.height;

	float TipWidth, TipHeight;

	/// <summary>
	/// Layout for each tip: index 0 is the background, 1 the description, 2 the icon, 3 to 5 the
	/// stat lines and 6 the value. Equipped and shop tips both write and read ShopPos, so they
	/// share one layout.
	/// </summary>
	Rect[] InvenPos = new Rect[8];
	Rect[] ShopPos = new Rect[8];
	Rect[] TextPos = new Rect[2];// Background, Text

	/// <summary>
	/// How long a tip lives after its last request. A call at Time.time 5.00 sets the expiry to
	/// 5.10, and the first OnGUI after 5.10 hides the tip.
	/// </summary>
	float TipDelay = 0.1f;
	float InvenTipTimer, ShopTipTimer, EquipTipTimer, TextTipTimer;

	float NewShipTipDuration = 3.0f;
	float NewShipTipTimer;

	int InvenItemID, ShopItemID, EquipItemID;
	bool ShowInvenTip, ShowShopTip, ShowEquipTip, ShowTextTip, ShowShipUnlockTip;

	void Start ()
	{
	
	}
	
	void Update ()
	{

	}

	void OnGUI ()
	{
		// A lower depth draws over the OnGUI output of scripts with higher depth values, which
		// keeps the tips on top.
		GUI.depth = -1;
		Width = Screen.width;
		Height = Screen.height;

		// The banner has its own flag, and this is the only place that clears it, once its expiry
		// passes.
		if (ShowShipUnlockTip && Time.time > NewShipTipTimer) {ShowShipUnlockTip = false;}


		// The hover-tip flags are recomputed from their expiry times on every pass, so nothing
		// else needs to clear them.
		if (Time.time > InvenTipTimer)  {ShowInvenTip=false;} else {ShowInvenTip=true;}
		if (Time.time > ShopTipTimer)   {ShowShopTip=false;}  else {ShowShopTip=true;}
		if (Time.time > EquipTipTimer)  {ShowEquipTip=false;} else {ShowEquipTip=true;}
		if (Time.time > TextTipTimer)   {ShowTextTip=false;}  else {ShowTextTip=true;}


		// Inventory tool tip 
		if (ShowInvenTip && InvenControl.GetItemIcon(InvenItemID, false, false) != null)
		{
			// Nothing is drawn when the icon lookup returns null. The two flags passed to
			// InvenControl select the source: false,false for the inventory, true,false for the
			// shop and false,true for equipped items. These match the Inventory, ShopInventory and
			// EquippedItems arrays, whose column 5 is shown as the value.
			GUI.DrawTexture(InvenPos[0], BG);
			GUIDrawText.DrawText(InvenPos[1], GUIStyles.TextRed, GUIStyles.TextColour1, 2, InvenControl.GetItemDesc(InvenItemID, false, false));
			GUI.DrawTexture(InvenPos[2], InvenControl.GetItemIcon(InvenItemID, false, false));
			GUIDrawText.DrawText(InvenPos[3], GUIStyles.TextRed, GUIStyles.TextColour1, 2, InvenControl.GetItemDescStat1(InvenItemID, false, false));
			GUIDrawText.DrawText(InvenPos[4], GUIStyles.TextRed, GUIStyles.TextColour1, 2, InvenControl.GetItemDescStat2(InvenItemID, false, false));
			GUIDrawText.DrawText(InvenPos[5], GUIStyles.TextRed, GUIStyles.TextColour1, 2, InvenControl.GetItemDescStat3(InvenItemID, false, false));
			GUIDrawText.DrawText(InvenPos[6], GUIStyles.TextRed, GUIStyles.TextColour1, 2, "Value: " + InvenControl.Inventory[InvenItemID, 5]);
		}

		// Shop tool tip
		if (ShowShopTip && InvenControl.GetItemIcon(ShopItemID, true, false) != null)
		{
			GUI.DrawTexture(ShopPos[0], BG);
			GUIDrawText.DrawText(ShopPos[1], GUIStyles.TextRed, GUIStyles.TextColour1, 2, InvenControl.GetItemDesc(ShopItemID, true, false));
			GUI.DrawTexture(ShopPos[2], InvenControl.GetItemIcon(ShopItemID, true, false));
			GUIDrawText.DrawText(ShopPos[3], GUIStyles.TextRed, GUIStyles.TextColour1, 2, InvenControl.GetItemDescStat1(ShopItemID, true, false));
			GUIDrawText.DrawText(ShopPos[4], GUIStyles.TextRed, GUIStyles.TextColour1, 2, InvenControl.GetItemDescStat2(ShopItemID, true, false));
			GUIDrawText.DrawText(ShopPos[5], GUIStyles.TextRed, GUIStyles.TextColour1, 2, InvenControl.GetItemDescStat3(ShopItemID, true, false));
			GUIDrawText.DrawText(ShopPos[6], GUIStyles.TextRed, GUIStyles.TextColour1, 2, "Value: " + InvenControl.ShopInventory[ShopItemID, 5]);
		}

		// Equip tool tip
		if (ShowEquipTip && InvenControl.GetItemIcon(EquipItemID, false, true) != null)
		{
			// Uses the ShopPos rectangles, which ShowToolTip also fills for equipped items.
			GUI.DrawTexture(ShopPos[0], BG);
			GUIDrawText.DrawText(ShopPos[1], GUIStyles.TextRed, GUIStyles.TextColour1, 2, InvenControl.GetItemDesc(EquipItemID, false, true));
			GUI.DrawTexture(ShopPos[2], InvenControl.GetItemIcon(EquipItemID, false, true));
			GUIDrawText.DrawText(ShopPos[3], GUIStyles.TextRed, GUIStyles.TextColour1, 2, InvenControl.GetItemDescStat1(EquipItemID, false, true));
			GUIDrawText.DrawText(ShopPos[4], GUIStyles.TextRed, GUIStyles.TextColour1, 2, InvenControl.GetItemDescStat2(EquipItemID, false, true));
			GUIDrawText.DrawText(ShopPos[5], GUIStyles.TextRed, GUIStyles.TextColour1, 2, InvenControl.GetItemDescStat3(EquipItemID, false, true));
			GUIDrawText.DrawText(ShopPos[6], GUIStyles.TextRed, GUIStyles.TextColour1, 2, "Value: " + InvenControl.EquippedItems[EquipItemID, 5]);
		}

		// Text tooltip
		if (ShowTextTip)
		{
			GUI.DrawTexture(TextPos[0], BG);
			GUIDrawText.DrawText(TextPos[1], GUIStyles.TextRed, GUIStyles.TextColour1, 2, Text);
		}

		if (ShowShipUnlockTip)
		{
			// A fixed rectangle centred horizontally: a 15% margin plus 70% width leaves 15% on
			// the right. The text box, inset at 25% with 50% width, stays centred inside it.
			GUI.DrawTexture(new Rect(Width*0.15f, Height*0.4f, Width*0.7f, Height*0.3f), BG);
			GUIDrawText.DrawText(new Rect(Width*0.25f, Height*0.475f, Width*0.5f, Height*0.15f), GUIStyles.Title, GUIStyles.TextColour1, 2, Strings.GetShopNewShip());
		}
	}

	/// <summary>
	/// Position is the requested top-left corner in GUI pixels. The tip measures 35% of the screen
	/// width by 40% of its height. Only the branch chosen by Equipped, then by Shop, is updated,
	/// and only that branch's timer is renewed.
	/// </summary>
	public void ShowToolTip(int ItemID, bool Shop, bool Equipped, Vector2 Position)
	{
		TipWidth = Width*0.35f;
		TipHeight = Height*0.4f;

		// Adjust the position in thare is not enough room
		if (Position.x + TipWidth > Width)
		{Position.x += (Width - (Position.x + TipWidth));}
		// This check and the one above it pull the corner back by the amount of overflow, so the
		// tip ends at the screen edge. At a width of 1000 with TipWidth 350, x = 800 overflows by
		// 150 and becomes 650.
		if (Position.y + TipHeight > Height)
		{Position.y += (Height - (Position.y + TipHeight));}


		// Draw it in the right place
		if (Equipped)				 // Equipped Items
		{
			EquipItemID = ItemID;
			ShopPos[0] = new Rect(Position.x, Position.y, TipWidth, TipHeight);
			if (ShopPos[0].yMax > Height) {ShopPos[0].y -= (ShopPos[0].yMax - Height);}  // Ensure it does not go off screen
			if (ShopPos[0].xMax > Width) {ShopPos[0].x -= (ShopPos[0].xMax - Width);}  // Ensure it does not go off screen

			// Child rectangles are offset from the clamped background. At a width of 1000, the
			// description spans 30 to 260 pixels from the tip's left edge, ending close to where
			// the icon starts at 0.73 * 350 = 255.5.
			ShopPos[1] = new Rect(ShopPos[0].x + Width*0.03f, ShopPos[0].y + Height*0.03f,  TipWidth-Width*0.12f, TipHeight-Height*0.02f);
			ShopPos[2] = new Rect(ShopPos[0].x + (TipWidth*0.73f), ShopPos[0].y + Height*0.03f, TipWidth*0.2f, TipHeight*0.25f);
			// The stat and value lines start 0.121, 0.171, 0.221 and 0.271 of the screen height
			// below the tip's top, so they sit 5% of the height apart.
			ShopPos[3] = new Rect(ShopPos[0].x + Width*0.03f, ShopPos[0].y + Height*0.121f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			ShopPos[4] = new Rect(ShopPos[0].x + Width*0.03f, ShopPos[0].y + Height*0.171f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			ShopPos[5] = new Rect(ShopPos[0].x + Width*0.03f, ShopPos[0].y + Height*0.221f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			ShopPos[6] = new Rect(ShopPos[0].x + Width*0.03f, ShopPos[0].y + Height*0.271f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			ShopPos[7] = new Rect(ShopPos[0].x + Width*0.03f, ShopPos[0].y + Height*0.321f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			EquipTipTimer = Time.time + TipDelay;
		}
		else if (!Shop)				// Inventory items
		{
			InvenItemID = ItemID;
			InvenPos[0] = new Rect(Position.x, Position.y, TipWidth, TipHeight);
			if (InvenPos[0].yMax > Height) {InvenPos[0].y -= (InvenPos[0].yMax - Height);}  // Ensure it does not go off screen
			if (InvenPos[0].xMax > Width) {InvenPos[0].x -= (InvenPos[0].xMax - Width);}  // Ensure it does not go off screen

			InvenPos[1] = new Rect(InvenPos[0].x + Width*0.03f, InvenPos[0].y + Height*0.03f,  TipWidth-Width*0.12f, TipHeight-Height*0.02f);
			InvenPos[2] = new Rect(InvenPos[0].x + (TipWidth*0.73f), InvenPos[0].y + Height*0.03f, TipWidth*0.2f, TipHeight*0.25f);
			InvenPos[3] = new Rect(InvenPos[0].x + Width*0.03f, InvenPos[0].y + Height*0.121f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			InvenPos[4] = new Rect(InvenPos[0].x + Width*0.03f, InvenPos[0].y + Height*0.171f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			InvenPos[5] = new Rect(InvenPos[0].x + Width*0.03f, InvenPos[0].y + Height*0.221f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			InvenPos[6] = new Rect(InvenPos[0].x + Width*0.03f, InvenPos[0].y + Height*0.271f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			InvenPos[7] = new Rect(InvenPos[0].x + Width*0.03f, InvenPos[0].y + Height*0.321f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			InvenTipTimer = Time.time + TipDelay;
		}
		else						// Shop contents
		{
			ShopItemID = ItemID;
			ShopPos[0] = new Rect(Position.x, Position.y, TipWidth, TipHeight);
			if (ShopPos[0].yMax > Height) {ShopPos[0].y -= (ShopPos[0].yMax - Height);}  // Ensure it does not go off screen
			if (ShopPos[0].xMax > Width) {ShopPos[0].x -= (ShopPos[0].xMax - Width);}  // Ensure it does not go off screen

			ShopPos[1] = new Rect(ShopPos[0].x + Width*0.03f, ShopPos[0].y + Height*0.03f,  TipWidth-Width*0.12f, TipHeight-Height*0.02f);
			ShopPos[2] = new Rect(ShopPos[0].x + (TipWidth*0.73f), ShopPos[0].y + Height*0.03f, TipWidth*0.2f, TipHeight*0.25f);
			ShopPos[3] = new Rect(ShopPos[0].x + Width*0.03f, ShopPos[0].y + Height*0.121f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			ShopPos[4] = new Rect(ShopPos[0].x + Width*0.03f, ShopPos[0].y + Height*0.171f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			ShopPos[5] = new Rect(ShopPos[0].x + Width*0.03f, ShopPos[0].y + Height*0.221f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			ShopPos[6] = new Rect(ShopPos[0].x + Width*0.03f, ShopPos[0].y + Height*0.271f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			ShopPos[7] = new Rect(ShopPos[0].x + Width*0.03f, ShopPos[0].y + Height*0.321f, TipWidth-Width*0.05f, TipHeight-Height*0.02f);
			ShopTipTimer = Time.time + TipDelay;
		}
	}

	/// <summary>
	/// Lays out a smaller box, 30% by 10% of the screen, and shifts it back inside the screen
	/// edges. The text is inset by 3% of the width and height and stays stored until the next call.
	/// </summary>
	public void ShowTextToolTip(Vector2 Position, string text)
	{
		TipWidth = Width*0.3f;
		TipHeight = Height*0.1f;

		TextPos[0] = new Rect(Position.x, Position.y, TipWidth, TipHeight);
		if (TextPos[0].yMax > Height) {TextPos[0].y -= (TextPos[0].yMax - Height);}  // Ensure it does not go off screen
		if (TextPos[0].xMax > Width) {TextPos[0].x -= (TextPos[0].xMax - Width);}  // Ensure it does not go off screen
		TextPos[1] = new Rect(TextPos[0].x + Width*0.03f, TextPos[0].y + Height*0.03f,  TipWidth-Width*0.06f, TipHeight-Height*0.02f);
		Text = text;
		TextTipTimer = Time.time + TipDelay;
	}

	/// <summary>
	/// Each call restarts the three-second window from the current Time.time.
	/// </summary>
	public void ShowShipUnlock()
	{
		TipWidth = Width*0.3f;
		TipHeight = Height*0.1f;
		NewShipTipTimer = Time.time + NewShipTipDuration;
		ShowShipUnlockTip = true;
	}
}
