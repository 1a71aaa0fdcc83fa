/*
 * Lets a user pick a resource folder and PNG textures, then writes block-state and model JSON
 * files and copies the textures into that folder's layout. pickFolder_Click sets the three target
 * paths and enables the panel. selectType_SelectedIndexChanged clears the previews through
 * DisableAll and enables the image boxes the chosen mode uses. The box click handlers store the
 * picked file paths and show previews. finish_Click fills the string templates with the normalized
 * name and writes the output, so it depends on a folder and the needed textures having been picked
 * first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace TextureTool {
    public partial class Main : Form
    {
        /// <summary>
        /// The three directory paths are set only by pickFolder_Click. The six texture paths are
        /// set by the matching box click handlers and stay null until a file is picked there;
        /// DisableAll does not reset them.
        /// </summary>
        private String blockStatesPath, modelsPath, texturesPath, textureTop, textureS1, textureS2, textureS3, textureS4, textureBottom;

        /// <summary>
        /// Builds the output for the mode in selectType.SelectedIndex: 0 is a single-texture block,
        /// 1 a six-face block, 2 a flat item and 3 a handheld item. With no mode selected (index
        /// -1) no branch runs, so nothing is written and no message appears.
        /// </summary>
        private void finish_Click(object sender, EventArgs e){
            if(filename.Text == "" || filename.Text == null || filename.Text == " "){
                MessageBox.Show("Nazwa jest pusta!");
                return;
            }
            // Normalizes the name and writes it back to the box. For example, "Oak Log" becomes
            // "oak_log", which is used both as the file name and inside the JSON references.
            filename.Text = filename.Text.ToLower().Replace(' ', '_');
            // Any exception in a branch, such as File.Copy getting a null source because a texture
            // was never picked, ends in the single error message below. Files written before the
            // failure stay on disk.
            try{
                if(selectType.SelectedIndex == 0){
                    // StreamWriter creates or overwrites the JSON file, so rerunning with the same
                    // name replaces the models. The texture copies below are skipped when the
                    // target PNG already exists.
                    StreamWriter sw = new StreamWriter(modelsPath + "/block/" + filename.Text + ".json");
                    // The model points its one texture at block/<name>, which the copy below fills
                    // from the bottom box.
                    sw.Write(blockAllModelTemplate.Replace("{BLOCK}", filename.Text));
                    sw.Close();

                    // The block state has one variant with the empty key, mapping the block to the
                    // model just written.
                    StreamWriter sw2 = new StreamWriter(blockStatesPath + "/" + filename.Text + ".json");
                    sw2.Write(blockStateTemplate.Replace("{BLOCK}", filename.Text));
                    sw2.Close();

                    // The item model only names the block model as parent, so the item reuses the
                    // block's look.
                    StreamWriter sw3 = new StreamWriter(modelsPath + "/item/" + filename.Text + ".json");
                    sw3.Write(blockItemModelTemplate.Replace("{BLOCK}", filename.Text));
                    sw3.Close();

                    if (!File.Exists(texturesPath + "/block/" + filename.Text + ".png")){
                        File.Copy(textureBottom, texturesPath + "/block/" + filename.Text + ".png");
                    }
                    MessageBox.Show("Gotowe!");    
                }
                if(selectType.SelectedIndex == 1){
                    StreamWriter sw = new StreamWriter(modelsPath + "/block/" + filename.Text + ".json");
                    // Face mapping follows the tooltips: side1 north becomes _side_a, side2 east
                    // becomes _side_b, side3 south becomes _side_c and side4 west becomes _side_d.
                    // Top and bottom get _top and _bottom.
                    sw.Write(blockSidesModelTemplate
                        .Replace("{up}", filename.Text + "_top")
                        .Replace("{down}", filename.Text + "_bottom")
                        .Replace("{north}", filename.Text + "_side_a")
                        .Replace("{east}", filename.Text + "_side_b")
                        .Replace("{west}", filename.Text + "_side_d")
                        .Replace("{south}", filename.Text + "_side_c")
                    );
                    sw.Close();


                    StreamWriter sw2 = new StreamWriter(blockStatesPath + "/" + filename.Text + ".json");
                    sw2.Write(blockStateTemplate.Replace("{BLOCK}", filename.Text));
                    sw2.Close();

                    StreamWriter sw3 = new StreamWriter(modelsPath + "/item/" + filename.Text + ".json");
                    sw3.Write(blockItemModelTemplate.Replace("{BLOCK}", filename.Text));
                    sw3.Close();

                    if (!File.Exists(texturesPath + "/block/" + filename.Text + "_bottom.png")){
                        File.Copy(textureBottom, texturesPath + "/block/" + filename.Text + "_bottom.png");
                    }
                    if (!File.Exists(texturesPath + "/block/" + filename.Text + "_top.png")){
                        File.Copy(textureTop, texturesPath + "/block/" + filename.Text + "_top.png");
                    }
                    if (!File.Exists(texturesPath + "/block/" + filename.Text + "_side_a.png")){
                        File.Copy(textureS1, texturesPath + "/block/" + filename.Text + "_side_a.png");
                    }
                    if (!File.Exists(texturesPath + "/block/" + filename.Text + "_side_b.png")){
                        File.Copy(textureS2, texturesPath + "/block/" + filename.Text + "_side_b.png");
                    }
                    if (!File.Exists(texturesPath + "/block/" + filename.Text + "_side_c.png")){
                        // The south and west faces fall back to the bottom texture when their box
                        // was never picked. Top, north and east have no fallback, so a missing
                        // pick there reaches the catch.
                        File.Copy(textureS3 ?? textureBottom, texturesPath + "/block/" + filename.Text + "_side_c.png");
                    }
                    if (!File.Exists(texturesPath + "/block/" + filename.Text + "_side_d.png")){
                        File.Copy(textureS4 ?? textureBottom, texturesPath + "/block/" + filename.Text + "_side_d.png");
                    }

                    MessageBox.Show("Gotowe!");    
                }
                if(selectType.SelectedIndex == 2){
                    // Items get only a model file and no block state. The {type} parent is
                    // generated here and handheld in mode 3, and the texture goes into
                    // textures/item.
                    StreamWriter sw = new StreamWriter(modelsPath + "/item/" + filename.Text + ".json");
                    sw.Write(itemModelTemplate
                        .Replace("{item}", filename.Text)
                        .Replace("{type}", "generated")
                    );
                    sw.Close();

                    if (!File.Exists(texturesPath + "/item/" + filename.Text + ".png")){
                        File.Copy(textureBottom, texturesPath + "/item/" + filename.Text + ".png");
                    }
                    MessageBox.Show("Gotowe!");
                }
                if(selectType.SelectedIndex == 3){
                    StreamWriter sw = new StreamWriter(modelsPath + "/item/" + filename.Text + ".json");
                    sw.Write(itemModelTemplate
                        .Replace("{item}", filename.Text)
                        .Replace("{type}", "handheld")
                    );
                    sw.Close();

                    if (!File.Exists(texturesPath + "/item/" + filename.Text + ".png")){
                        File.Copy(textureBottom, texturesPath + "/item/" + filename.Text + ".png");
                    }
                    MessageBox.Show("Gotowe!");
                }
            }catch{
                MessageBox.Show("Wystąpił jakiś błąd. Tekstury nie zostały przeniesione.");
            }
        }

        /// <summary>
        /// Placeholders in all templates are replaced by plain string substitution. The verbatim
        /// strings use doubled quotes to produce JSON quotes.
        /// </summary>
        private String blockAllModelTemplate = @"{
  ""parent"": ""block/cube_all"",
  ""textures"":
  {
    ""all"": ""onesblocks2:block/{BLOCK}""
  }
}
";

        private String blockStateTemplate = @"{
  ""variants"": {
    """": { ""model"": ""onesblocks2:block/{BLOCK}"" }
  }
}
";

        /// <summary>
        /// Each face placeholder appears once, and finish_Click replaces each with the name plus a
        /// face suffix.
        /// </summary>
        private String blockSidesModelTemplate = @"{
    ""parent"": ""block/cube"",
    ""textures"": {
        ""up"": ""onesblocks2:block/{up}"",
        ""down"": ""onesblocks2:block/{down}"",
        ""north"": ""onesblocks2:block/{north}"",
        ""east"": ""onesblocks2:block/{east}"",
        ""west"": ""onesblocks2:block/{west}"",
        ""south"": ""onesblocks2:block/{south}""
    }
}
";


        /// <summary>
        /// {BLOCK} becomes the normalized name, so the item model's parent is the block model.
        /// </summary>
        private String blockItemModelTemplate = @"{
    ""parent"": ""onesblocks2:block/{BLOCK}""
}
";


/// <summary>
/// {type} takes generated or handheld, and {item} takes the normalized name.
/// </summary>
String itemModelTemplate = @"{
    ""parent"": ""item/{type}"",
    ""textures"": {
        ""layer0"": ""onesblocks2:item/{item}""
    }
}
";

        /// <summary>
        /// Tooltips name the face each box fills. The labels are made transparent so the form's
        /// background image shows behind them.
        /// </summary>
        public Main(){
            InitializeComponent();

            tip.SetToolTip(bottom, "Dolna ściana, tekstura główna dla Blok, Narzędzie, Przedmiot");
            tip.SetToolTip(side1, "Północna ściana");
            tip.SetToolTip(side2, "Wschodnia ściana");
            tip.SetToolTip(side3, "Południowa ściana");
            tip.SetToolTip(side4, "Zachodnia ściana");
            tip.SetToolTip(top, "Górna ściana");
            
            title.BackColor = Color.Transparent;
            subtitle.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Only the previews are cleared, and their images disposed, which releases the picked
        /// files. The stored texture paths keep their values, so a file picked before a mode
        /// change can still be copied.
        /// </summary>
        private void DisableAll(){
            // The old images are captured before the boxes are cleared so they can be disposed
            // once no box refers to them.
            var oldImages = new[] { bottom.Image, top.Image, side1.Image, side2.Image, side3.Image, side4.Image };
            top.Enabled = false;
            side1.Enabled = false;
            side2.Enabled = false;
            side3.Enabled = false;
            side4.Enabled = false;
            bottom.Enabled = false;
            
            bottom.Image = null;
            top.Image = null;
            side1.Image = null;
            side2.Image = null;
            side3.Image = null;
            side4.Image = null;
            foreach (var oldImage in oldImages){
                if (oldImage != null){
                    oldImage.Dispose();
                }
            }

            // Nearest-neighbour scaling enlarges the small textures into the 128-pixel Zoom boxes
            // without smoothing. Together with the half pixel offset set in OnPaint, each texel is
            // drawn as a sharp square.
            bottom.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            side1.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            side2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            side3.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            side4.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            top.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
        }

        /// <summary>
        /// Stores the path of the main texture that every mode copies, swaps in the preview and
        /// prefills the name from the file. For example, C:\tex\oak_log.png gives oak_log.
        /// </summary>
        private void bottom_Click(object sender, EventArgs e){
            if(texturePick.ShowDialog() == DialogResult.OK){
                textureBottom = texturePick.FileName;
                var tempImage = bottom.Image;
                // Image.FromFile keeps the file open until the image is disposed, so the replaced
                // preview is disposed right after the new one is assigned.
                bottom.Image = Image.FromFile(textureBottom);
                if (tempImage != null){
                    tempImage.Dispose();
                }
                filename.Text = Path.GetFileNameWithoutExtension(texturePick.FileName);
            }
        }

        private void Main_Load(object sender, EventArgs e){

        }

        /// <summary>
        /// Same pattern as bottom_Click but leaves the name alone; side1 is the north face, copied
        /// as _side_a.
        /// </summary>
        private void side1_Click(object sender, EventArgs e){
            if (texturePick.ShowDialog() == DialogResult.OK){
                textureS1 = texturePick.FileName;
                var tempImage = side1.Image;
                side1.Image = Image.FromFile(textureS1);
                if (tempImage != null){
                    tempImage.Dispose();
                }
            }
        }

        /// <summary>
        /// East face, copied as _side_b.
        /// </summary>
        private void side2_Click(object sender, EventArgs e){
            if (texturePick.ShowDialog() == DialogResult.OK){
                textureS2 = texturePick.FileName;
                var tempImage = side2.Image;
                side2.Image = Image.FromFile(textureS2);
                if (tempImage != null){
                    tempImage.Dispose();
                }
            }
        }

        /// <summary>
        /// South face; if never picked, _side_c falls back to the bottom texture.
        /// </summary>
        private void side3_Click(object sender, EventArgs e){
            if (texturePick.ShowDialog() == DialogResult.OK){
                textureS3 = texturePick.FileName;
                var tempImage = side3.Image;
                side3.Image = Image.FromFile(textureS3);
                if (tempImage != null){
                    tempImage.Dispose();
                }
            }
        }

        /// <summary>
        /// West face; if never picked, _side_d falls back to the bottom texture.
        /// </summary>
        private void side4_Click(object sender, EventArgs e){
            if (texturePick.ShowDialog() == DialogResult.OK){
                textureS4 = texturePick.FileName;
                var tempImage = side4.Image;
                side4.Image = Image.FromFile(textureS4);
                if (tempImage != null){
                    tempImage.Dispose();
                }
            }
        }

        /// <summary>
        /// Up face, copied as _top; mode 1 needs it picked.
        /// </summary>
        private void top_Click(object sender, EventArgs e){
            if (texturePick.ShowDialog() == DialogResult.OK){
                textureTop = texturePick.FileName;
                var tempImage = top.Image;
                top.Image = Image.FromFile(textureTop);
                if (tempImage != null){
                    tempImage.Dispose();
                }
            }
        }

        /// <summary>
        /// Indices follow the item order set in the designer. Each valid change clears the previews
        /// first, then enables only the boxes the mode reads: bottom alone for modes 0, 2 and 3,
        /// and all six for mode 1.
        /// </summary>
        private void selectType_SelectedIndexChanged(object sender, EventArgs e){
            // SelectedIndex is -1 when nothing is selected, which this range check skips.
            if(selectType.SelectedIndex >= 0 && selectType.SelectedIndex < selectType.Items.Count){
                if(selectType.SelectedIndex == 0){ // BLOCK ALL
                    DisableAll();
                    bottom.Enabled = true;
                }
                if(selectType.SelectedIndex == 1){ // BLOCK SIDES
                    DisableAll();
                    bottom.Enabled = true;
                    top.Enabled = true;
                    side1.Enabled = true;
                    side2.Enabled = true;
                    side3.Enabled = true;
                    side4.Enabled = true;
                }
                if(selectType.SelectedIndex == 2){ // ITEM
                    DisableAll();
                    bottom.Enabled = true;
                }
                if(selectType.SelectedIndex == 3){ // TOOL
                    DisableAll();
                    bottom.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The chosen folder counts only if it already has a models subfolder. The missing
        /// subfolders are then created, while CreateDirectory leaves existing ones as they are. The
        /// panel is enabled only here, so generation cannot start before the paths are set.
        /// </summary>
        private void pickFolder_Click(object sender, EventArgs e){
            if(folderBrowser.ShowDialog() == DialogResult.OK){
                var selectedPath = folderBrowser.SelectedPath;
                if(Directory.Exists(selectedPath + "/models")){
                    modelsPath = selectedPath + "/models";
                    Directory.CreateDirectory(selectedPath + "/models/item");
                    Directory.CreateDirectory(selectedPath + "/models/block");
                    blockStatesPath = selectedPath + "/blockstates";
                    Directory.CreateDirectory(selectedPath + "/blockstates");
                    texturesPath = selectedPath + "/textures";
                    Directory.CreateDirectory(selectedPath + "/textures/item");
                    Directory.CreateDirectory(selectedPath + "/textures/block");
                    panel1.Enabled = true;
                    pickFolder.Text = "Wybrano!";
                }
            }
        }
    }
}
