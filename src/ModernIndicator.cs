/*
 * Draws a green cockpit HUD while Show is set. The HUD has a centered crosshair, enemy markers, a
 * horizon line and step ladder rotated with the object's roll, and a speed readout.
 */
using UnityEngine;

public class ModernIndicator : Indicator
{
	public Texture2D HlineTexture;

	public Texture2D HlineStepTexture;

	private void OnGUI()
	{
		if (!Show)
		{
			return;
		}
		GUI.color = Color.green;
		switch (Mode)
		{
		case NavMode.Cockpit:
			if (Crosshair_in)
			{
				GUI.DrawTexture(new Rect(Screen.width / 2 - Crosshair_in.width / 2 + CrosshairOffset.x, Screen.height / 2 - Crosshair_in.height / 2 + CrosshairOffset.y, Crosshair_in.width, Crosshair_in.height), Crosshair_in);
			}
			DrawNavEnemy();
			// Saves the GUI matrix so the rotation applies only to the horizon textures. It is
			// restored before the speed label is drawn.
			Matrix4x4 matrix = GUI.matrix;
			GUIUtility.RotateAroundPivot(transform.rotation.eulerAngles.z, new Vector2(Screen.width / 2, Screen.height / 2));
			if (HlineTexture)
			{
				GUI.DrawTexture(new Rect(Screen.width / 2 - HlineTexture.width / 2, Screen.height / 2 - HlineTexture.height / 2, HlineTexture.width, HlineTexture.height), HlineTexture);
			}
			if (HlineStepTexture)
			{
				// The vertical texture offset follows altitude at 0.01 per unit, so y = 250
				// scrolls the 400-pixel ladder strip by 2.5 texture heights.
				GUI.DrawTextureWithTexCoords(new Rect(Screen.width / 2 - HlineStepTexture.width / 2, Screen.height / 2 - 200, HlineStepTexture.width, 400f), HlineStepTexture, new Rect(1f, transform.position.y * 0.01f, 1f, 5f));
			}
			GUI.matrix = matrix;
			GUI.skin.label.alignment = TextAnchor.UpperLeft;
			// Shows the raw velocity magnitude of flight's Rigidbody as unformatted text.
			GUI.Label(new Rect(Screen.width / 2 - 170, Screen.height / 2 - 150f, 400f, 30f), flight.gameObject.GetComponent<Rigidbody>().velocity.magnitude.ToString());
			break;
		case NavMode.Third:
			break;
		}
	}
}
