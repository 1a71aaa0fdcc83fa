/*
 * Drives the texture tool through the window Program.Main opens, with User.Run playing each user's
 * steps and collecting the texts of message boxes. xUnit builds a new instance per test, so each
 * test gets its own temporary folder, made by the constructor and deleted by Dispose. Helpers make
 * single-colour PNG inputs, a pack folder containing a models subfolder, and read or byte-compare
 * files written under that pack. Tests check control state after choosing a folder, mode or
 * texture, then the JSON models, blockstates and copied textures that the finish button writes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

/// <summary>One test for each thing a user does, each through the window that Program.Main opens.</summary>
public class MainTests : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits without hyphens, so separate tests and runs never share a
    /// folder.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "texturetool-" + Guid.NewGuid().ToString("N"));

    public MainTests() => Directory.CreateDirectory(dir);

    /// <summary>
    /// The delete is recursive, so it also removes the pack and every PNG a test wrote.
    /// </summary>
    public void Dispose() => Directory.Delete(dir, true);

    /// <summary>
    /// Each input is a 4x4 image of one colour, so different colours give different bytes and
    /// AssertSameBytes can tell which input ended up in which output file.
    /// </summary>
    string Png(string name, Color colour)
    {
        var path = Path.Combine(dir, name + ".png");
        using (var bitmap = new Bitmap(4, 4)){
            using (var g = Graphics.FromImage(bitmap)) g.Clear(colour);
            bitmap.Save(path, ImageFormat.Png);
        }
        return path;
    }

    string Pack()
    {
        var pack = Path.Combine(dir, "pack");
        // The models subfolder is what the next tests rely on for the tool to accept the folder;
        // the bare folder lacks it and is refused.
        Directory.CreateDirectory(pack + "/models");
        return pack;
    }

    /// <summary>
    /// Paths are relative to dir/pack, the folder Pack() creates, so Read and AssertSameBytes only
    /// work after Pack() has been called.
    /// </summary>
    string Read(string file) => File.ReadAllText(Path.Combine(dir, "pack", file));

    /// <summary>
    /// Whole files are compared, so a texture counts as kept only if it was copied byte for byte
    /// rather than re-encoded.
    /// </summary>
    void AssertSameBytes(string expected, string file) =>
        Assert.Equal(File.ReadAllBytes(expected), File.ReadAllBytes(Path.Combine(dir, "pack", file)));

    [Fact]
    public void Start_opens_the_window_with_background_title_button_and_disabled_panel()
    {
        // The steps run on the window's UI thread; a failed assertion there is caught and rethrown
        // by Run, wrapped in another exception.
        User.Run(u => {
            Assert.NotNull(u.Window.BackgroundImage);
            Assert.Equal("Texture Tool", u.Find<Label>("title").Text);
            Assert.Equal("Wybierz", u.Find<Button>("pickFolder").Text);
            Assert.False(u.Find<Panel>("panel1").Enabled);
        });
    }

    [Fact]
    public void Choose_folder_takes_one_with_models_and_ignores_one_without()
    {
        var bare = Path.Combine(dir, "bare");
        Directory.CreateDirectory(bare);
        var pack = Pack();
        User.Run(u => {
            u.ChooseFolder(bare);
            // A refused folder gets no subfolders created inside it.
            Assert.Empty(Directory.GetDirectories(bare));
            Assert.False(u.Find<Panel>("panel1").Enabled);
            Assert.Equal("Wybierz", u.Find<Button>("pickFolder").Text);

            u.ChooseFolder(pack);
            Assert.True(u.Find<Panel>("panel1").Enabled);
            Assert.Equal("Wybrano!", u.Find<Button>("pickFolder").Text);
        });
        // Checked after Run returns: accepting the pack creates these five folders next to the
        // existing models folder.
        foreach (var made in new[] { "models/item", "models/block", "blockstates", "textures/item", "textures/block" })
            Assert.True(Directory.Exists(Path.Combine(pack, made)), made);
    }

    [Fact]
    public void Choose_mode_enables_its_boxes_and_clears_the_previews()
    {
        var png = Png("a", Color.Red);
        var boxes = new[] { "bottom", "top", "side1", "side2", "side3", "side4" };
        User.Run(u => {
            u.ChooseFolder(Pack());
            foreach (var mode in new[] { "Blok", "Przedmiot", "Narzedzie" }){
                u.Mode(mode);
                // Each of the three single-texture modes leaves only the bottom box enabled.
                Assert.Equal(new[] { "bottom" }, boxes.Where(b => u.Find<Control>(b).Enabled));
            }
            u.Mode("Blok [różne ścianki]");
            Assert.All(boxes, b => Assert.True(u.Find<Control>(b).Enabled, b));
            // A texture picked here must be gone after the switch to "Blok" below.
            u.PickTexture("top", png);
            u.Mode("Blok");
            Assert.Null(u.Find<PictureBox>("top").Image);
        });
    }

    [Fact]
    public void Pick_texture_shows_it_and_the_bottom_box_fills_the_name()
    {
        var log = Png("Oak Log", Color.Brown);
        User.Run(u => {
            u.ChooseFolder(Pack());
            u.Mode("Blok [różne ścianki]");
            u.PickTexture("side1", log);
            Assert.NotNull(u.Find<PictureBox>("side1").Image);
            // A texture picked in a side box leaves the name empty; only the bottom box copies the
            // file name, without ".png", into it.
            Assert.Equal("", u.Find<TextBox>("filename").Text);
            u.PickTexture("bottom", log);
            Assert.NotNull(u.Find<PictureBox>("bottom").Image);
            Assert.Equal("Oak Log", u.Find<TextBox>("filename").Text);
        });
    }

    [Fact]
    public void Generuj_Blok_writes_model_blockstate_and_item_and_keeps_an_existing_texture()
    {
        var first = Png("Oak Log", Color.Brown);
        var second = Png("other", Color.Blue);
        var user = User.Run(u => {
            u.ChooseFolder(Pack());
            u.Mode("Blok");
            u.PickTexture("bottom", first);
            u.Click("finish");
            // The name is rewritten as it is saved: "Oak Log" becomes "oak_log", lower case with
            // an underscore for the space.
            Assert.Equal("oak_log", u.Find<TextBox>("filename").Text);
            u.PickTexture("bottom", second);
            // The second save uses the same name with a different texture; the check below expects
            // the first texture's bytes, so the file already there is kept.
            u.Find<TextBox>("filename").Text = "Oak Log";
            u.Click("finish");
        });
        Assert.Equal(new[] { "Gotowe!", "Gotowe!" }, user.Messages);
        var model = Read("models/block/oak_log.json");
        Assert.Contains("\"parent\": \"block/cube_all\"", model);
        Assert.Contains("\"all\": \"onesblocks2:block/oak_log\"", model);
        Assert.Contains("\"\": { \"model\": \"onesblocks2:block/oak_log\" }", Read("blockstates/oak_log.json"));
        Assert.Contains("\"parent\": \"onesblocks2:block/oak_log\"", Read("models/item/oak_log.json"));
        AssertSameBytes(first, "textures/block/oak_log.png");
    }

    [Fact]
    public void Generuj_Blok_rozne_scianki_names_each_face_after_the_box_with_its_tooltip()
    {
        var faces = new[] { ("Dolna", "down"), ("Górna", "up"), ("Północna", "north"),
                            ("Wschodnia", "east"), ("Południowa", "south"), ("Zachodnia", "west") };
        var colours = new[] { Color.Red, Color.Green, Color.Blue, Color.Yellow, Color.Cyan, Color.Magenta };
        var boxes = new[] { "bottom", "top", "side1", "side2", "side3", "side4" };
        var picked = boxes.Select((b, i) => Png(b, colours[i])).ToArray();
        var tips = new string[6];
        var user = User.Run(u => {
            u.ChooseFolder(Pack());
            u.Mode("Blok [różne ścianki]");
            for (int i = 0; i < 6; i++){
                u.PickTexture(boxes[i], picked[i]);
                // The tooltip is read for each box, so the test learns which face a box stands for
                // without assuming the boxes' order.
                tips[i] = u.ToolTip(boxes[i]);
            }
            u.Find<TextBox>("filename").Text = "Crate";
            u.Click("finish");
        });
        Assert.Equal(new[] { "Gotowe!" }, user.Messages);
        var model = Read("models/block/crate.json");
        Assert.Contains("\"parent\": \"block/cube\"", model);
        for (int i = 0; i < 6; i++){
            // For example, if tips[2] starts with "Północna", the face is "north"; the regex takes
            // the texture name after "onesblocks2:block/" for that face, and that file must match
            // picked[2].
            var face = faces.Single(f => tips[i].StartsWith(f.Item1)).Item2;
            var texture = Regex.Match(model, "\"" + face + "\": \"onesblocks2:block/(\\w+)\"").Groups[1].Value;
            AssertSameBytes(picked[i], "textures/block/" + texture + ".png");
        }
        Assert.Contains("onesblocks2:block/crate\"", Read("blockstates/crate.json"));
        Assert.Contains("onesblocks2:block/crate\"", Read("models/item/crate.json"));

        // A second run fills only bottom, top, side1 and side2; the checks below expect side
        // textures c and d to be copies of the bottom texture.
        User.Run(u => {
            u.ChooseFolder(Path.Combine(dir, "pack"));
            u.Mode("Blok [różne ścianki]");
            for (int i = 0; i < 4; i++) u.PickTexture(boxes[i], picked[i]);
            u.Find<TextBox>("filename").Text = "box";
            u.Click("finish");
        });
        AssertSameBytes(picked[0], "textures/block/box_side_c.png");
        AssertSameBytes(picked[0], "textures/block/box_side_d.png");
    }

    /// <summary>
    /// Runs once per mode; only the parent of the item model differs between the two.
    /// </summary>
    [Theory]
    [InlineData("Przedmiot", "generated")]
    [InlineData("Narzedzie", "handheld")]
    public void Generuj_Przedmiot_and_Narzedzie_write_the_item_model_and_copy_the_texture(string mode, string parent)
    {
        var png = Png("Iron Pick", Color.Gray);
        var user = User.Run(u => {
            u.ChooseFolder(Pack());
            u.Mode(mode);
            u.PickTexture("bottom", png);
            u.Click("finish");
        });
        Assert.Equal(new[] { "Gotowe!" }, user.Messages);
        var model = Read("models/item/iron_pick.json");
        Assert.Contains("\"parent\": \"item/" + parent + "\"", model);
        Assert.Contains("\"layer0\": \"onesblocks2:item/iron_pick\"", model);
        AssertSameBytes(png, "textures/item/iron_pick.png");
        // Item modes write nothing under models/block.
        Assert.Empty(Directory.GetFiles(Path.Combine(dir, "pack/models/block")));
    }

    [Fact]
    public void Generuj_refuses_an_empty_name_and_a_missing_texture()
    {
        var pack = Pack();
        var user = User.Run(u => {
            u.ChooseFolder(pack);
            u.Mode("Blok");
            // With an empty name the click is refused and nothing at all is written under the
            // pack.
            u.Click("finish");
            Assert.Empty(Directory.GetFiles(pack, "*", SearchOption.AllDirectories));
            u.Find<TextBox>("filename").Text = "stone";
            // The name is now set but no texture was picked, so the second message is the error
            // text and no texture file appears.
            u.Click("finish");
        });
        Assert.Equal(new[] { "Nazwa jest pusta!", "Wystąpił jakiś błąd. Tekstury nie zostały przeniesione." }, user.Messages);
        Assert.Empty(Directory.GetFiles(Path.Combine(pack, "textures"), "*", SearchOption.AllDirectories));
    }
}
