/*
 * Drives the paint scene's UI scripts through the test engine. A MobilePaint canvas with its
 * PaintManager is built first, and mode toggles, the clear button, the colour swatch and the
 * palette dialog are placed beside it. The tests then toggle, click or run frames, and check the
 * canvas fields those scripts write and the clips and log lines the engine records.
 */
using System.Linq;
using ixbeZa;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PaintTests : EngineTest
{
	/// <summary>The paint canvas with its manager, as the Paint scene has it.</summary>
	static MobilePaint Canvas()
	{
		GameObject go = new GameObject("Canvas");
		MobilePaint canvas = go.AddComponent<MobilePaint>();
		go.AddComponent<PaintManager>();
		return canvas;
	}

	/// <summary>A UI toggle carrying one of the mode scripts, started.</summary>
	static Toggle ModeToggle<T>(string name) where T : MonoBehaviour
	{
		// The frame runs after the Toggle exists, so whatever the mode script does on its first
		// frame already sees that toggle.
		Toggle toggle = Place<T>(name).gameObject.AddComponent<Toggle>();
		Engine.Frame();
		return toggle;
	}

	[Fact]
	public void ModeTogglesSetTheDrawModeOnlyWhenTurnedOn()
	{
		MobilePaint canvas = Canvas();
		Toggle brush = ModeToggle<ToggleBrushModeUI>("Brush");
		Toggle fill = ModeToggle<ToggleFloodFillModeUI>("FloodFill");
		Toggle panZoom = ModeToggle<TogglePanZoomModeUI>("PanZoom");

		fill.isOn = true;
		Assert.Equal(MobilePaint.DrawMode.Fill, canvas.drawMode);
		brush.isOn = true;
		Assert.Equal(MobilePaint.DrawMode.Brush, canvas.drawMode);
		fill.isOn = false;
		// Turning Fill off while Brush is on leaves Brush as the mode, so only a toggle being
		// turned on writes drawMode.
		Assert.Equal(MobilePaint.DrawMode.Brush, canvas.drawMode);
		fill.isOn = true;
		brush.isOn = false;
		Assert.Equal(MobilePaint.DrawMode.Fill, canvas.drawMode);
		// Each of the five changes above plays one "Click", whether it turns a toggle on or off:
		// fill on, brush on, fill off, fill on, brush off.
		Assert.Equal(Enumerable.Repeat("Click", 5), Engine.ClipsPlayed);

		panZoom.isOn = true;
		Assert.True(canvas.panZoomMode);
		panZoom.isOn = false;
		Assert.False(canvas.panZoomMode);
		// Pan-zoom sets panZoomMode both ways but plays no clip, so the count stays at five.
		Assert.Equal(5, Engine.ClipsPlayed.Count);
		Assert.DoesNotContain(Engine.Log, l => l.StartsWith("Exception") || l.StartsWith("Error"));
	}

	[Fact]
	public void ModeTogglesAreSilentWhenButtonSoundsAreOff()
	{
		// With "B" set to 1 the same toggles still switch the mode but play nothing.
		PlayerPrefs.SetInt("B", 1);
		MobilePaint canvas = Canvas();
		Toggle brush = ModeToggle<ToggleBrushModeUI>("Brush");
		Toggle fill = ModeToggle<ToggleFloodFillModeUI>("FloodFill");

		fill.isOn = true;
		brush.isOn = true;
		Assert.Equal(MobilePaint.DrawMode.Brush, canvas.drawMode);
		Assert.Empty(Engine.ClipsPlayed);
	}

	[Fact]
	public void ClearButtonClearsThePaintedCanvas()
	{
		MainCamera();
		MobilePaint canvas = Canvas();
		// Pixel 0 is never painted, so its starting colour is the blank value that every pixel
		// must hold again after the clear.
		Color blank = canvas.pixels[0];
		canvas.pixels[10] = Color.red;
		canvas.pixels[11] = Color.green;
		ClearButton clear = Place<ClearButton>("ClearButton", 3, 0);
		clear.gameObject.AddComponent<BoxCollider2D>();

		Click(clear.gameObject);

		Assert.All(canvas.pixels, p => Assert.Equal(blank, p));
		AssertClean();
	}

	[Fact]
	public void SwatchTakesThePaintColour()
	{
		MobilePaint canvas = Canvas();
		canvas.paintColor = new Color(0.2f, 0.4f, 0.6f);
		GetStartColor swatch = Place<GetStartColor>("CurrentColor");
		swatch.canvas = canvas.gameObject;
		GUITexture texture = swatch.gameObject.AddComponent<GUITexture>();

		Engine.Frame();

		Assert.Equal(new Color(0.2f, 0.4f, 0.6f), texture.color);
	}

	[Fact]
	public void PaletteOpensAndItsCloseIconClosesIt()
	{
		MainCamera();
		MobilePaint canvas = Canvas();
		PaletteDialog palette = Place<PaletteDialog>("PaletteButton", -3, 0);
		palette.gameObject.AddComponent<BoxCollider2D>();
		palette.canvas = canvas.gameObject;
		palette.modalBackground.SetActive(false);
		CloseColorDialog close = Place<CloseColorDialog>("CloseButton", 3, 0);
		close.gameObject.AddComponent<BoxCollider2D>();
		close.paletteButton = palette.gameObject;
		GUITexture icon = close.gameObject.AddComponent<GUITexture>();

		Click(palette.gameObject);
		Assert.True(palette.modalBackground.activeSelf);
		// Opening the palette shows the modal background and also moves the canvas to layer 2.
		Assert.Equal(2, canvas.gameObject.layer);

		Click(close.gameObject);
		// The close icon hides at once. The dialog stays up until between 0.3 and 0.4 seconds
		// later, when the modal hides, the canvas goes back to layer 0 and the icon shows again.
		Assert.False(icon.enabled);
		Engine.Run(0.3f);
		Assert.True(palette.modalBackground.activeSelf);
		Engine.Run(0.1f);
		Assert.False(palette.modalBackground.activeSelf);
		Assert.Equal(0, canvas.gameObject.layer);
		Assert.True(icon.enabled);
	}
}
