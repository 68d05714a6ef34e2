// Stand-in for the game engine's immediate-mode GUI: not a renderer. Each call made in the last
// OnGUI pass is recorded in GUI.Calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Stand-in only: one recorded GUI call.</summary>
	public sealed class GUICall
	{
		public string Kind, Text;
		public Rect Position, TexCoords;
		public Texture Image;
		public Color Color;
		public Matrix4x4 Matrix;

		/// <summary>The turn of Matrix, in degrees.</summary>
		public float Angle => (float)(Math.Atan2(Matrix.m10, Matrix.m00) * 180 / Math.PI);
	}

	public static class GUI
	{
		public static readonly List<GUICall> Calls = new List<GUICall>();
		public static Color color = Color.white;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static GUISkin skin = new GUISkin();

		public static void DrawTexture(Rect position, Texture image)
		{
			Calls.Add(new GUICall { Kind = "DrawTexture", Position = position, Image = image, Color = color, Matrix = matrix });
		}

		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords)
		{
			Calls.Add(new GUICall { Kind = "DrawTextureWithTexCoords", Position = position, Image = image, TexCoords = texCoords, Color = color, Matrix = matrix });
		}

		public static void Label(Rect position, string text)
		{
			Calls.Add(new GUICall { Kind = "Label", Position = position, Text = text, Color = color, Matrix = matrix });
		}
	}

	public static class GUIUtility
	{
		/// <summary>Turns GUI.matrix by angle degrees around pivot; y runs down, so a positive
		/// angle turns clockwise on screen.</summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			float c = (float)Math.Cos(angle * Math.PI / 180), s = (float)Math.Sin(angle * Math.PI / 180);
			Matrix4x4 turn = new Matrix4x4 { m00 = c, m01 = -s, m10 = s, m11 = c,
				m03 = pivotPoint.x - c * pivotPoint.x + s * pivotPoint.y, m13 = pivotPoint.y - s * pivotPoint.x - c * pivotPoint.y };
			GUI.matrix = turn * GUI.matrix;
		}
	}

	public class GUISkin
	{
		public GUIStyle label = new GUIStyle();
	}

	public class GUIStyle
	{
		public TextAnchor alignment;
	}

	public enum TextAnchor
	{
		UpperLeft
	}
}
