/*
 * Handles the two "add size" menu commands of the type viewer, and which handler runs depends on
 * the user's menu choice. The manual path first cancels any running CAD command. It then chooses a
 * dialog from PaletteType ("stege", "ränna" or "rör", compared in lower case) or, for any other
 * palette, from the selected entry in listComponents. It reads the dialog fields into a
 * colon-separated size string and hands it in a one-element list to an AddItemsLv* method: an OK
 * result goes to the plain variant and a Retry result goes to the matching "Mod" variant. The
 * drawing path also cancels first, then sends a Lisp call to the command line that matches the
 * same palette or component choice.
 */
using System;
using System.Collections.Generic;

using WinForms = System.Windows.Forms;

using Bricscad.ApplicationServices;
using DalroBex;
using Application = Bricscad.ApplicationServices.Application;

namespace CustomDialogs
{
    public partial class TypeViewerForm : WinForms.UserControl
    {
        /// <summary>
        /// Opens a modal input dialog for the current palette type and turns its fields into one
        /// list entry. Cancel, or any result other than OK or Retry, adds nothing. A component
        /// index outside 0–3 also adds nothing, including -1 when nothing is selected.
        /// </summary>
        private void toolStripMenuItemAddManual_Click( object sender, EventArgs e )
        {
            // Sends two Escape characters to the active document's command line to cancel whatever
            // command is running. Two are sent so that a command nested inside another one is also
            // ended before the dialog opens.
            Application.DocumentManager.MdiActiveDocument.SendStringToExecute( "{0}{0}".Replace( "{0}", '\x1b'.ToString() ), true, false, false );

            // The palette comparisons are case-insensitive because of ToLower. "stege" and "ränna"
            // share the same frmAddManual dialog and differ only in the captions set below.
            if( PaletteType.ToLower() == "stege" || PaletteType.ToLower() == "ränna" )
            {
                using( frmAddManual form = new frmAddManual() )
                {
                    // button1 is hidden on every dialog this handler opens, so the dialog's result
                    // has to come from its other buttons.
                    form.button1.Visible = false;

                    // Relabels the generic dialog captions with the palette's own term, so the
                    // same form serves both palette types.
                    if( PaletteType.ToLower() == "stege" )
                    {
                        form.Text = "Ange Stege Parametrar";
                        form.lblWidth.Text = "Stege Bredd";
                        form.lblScale.Text = "Stege Skala";
                        form.lblThickness.Text = "Stege Tjocklek";
                        form.lblJustification.Text = "Stege Position";
                        form.lblJustification3D.Text = "Stege Position 3D";
                        form.txtLadderUserText.Text = "Stege Beskrivning";
                    }
                    else if( PaletteType.ToLower() == "ränna" )
                    {
                        form.Text = "Ange Ränna Parametrar";
                        form.lblWidth.Text = "Ränna Bredd";
                        form.lblScale.Text = "Ränna Skala";
                        form.lblThickness.Text = "Ränna Tjocklek";
                        form.lblJustification.Text = "Ränna Position";
                        form.lblJustification3D.Text = "Ränna Position 3D";
                        form.txtLadderUserText.Text = "Ränna Beskrivning";
                    }

                    // The dialog starts in the same 2D/3D mode as this control's radioButton3D.
                    // Thickness and the 3D position combo are only editable in 3D mode, because
                    // only the 3D string includes them.
                    if( radioButton3D.Checked )
                    {
                        form.radioButton3D.Checked = true;
                        form.txtLadderThickness.Enabled = true;
                        form.cmbJustification3d.Enabled = true;
                    }
                    else
                    {
                        form.radioButton2D.Checked = true;
                        form.txtLadderThickness.Enabled = false;
                        form.cmbJustification3d.Enabled = false;
                    }

                    // The description box is empty when the dialog opens, whatever text was
                    // assigned to it above.
                    form.txtLadderUserText.Text = string.Empty;

                    form.groupBox2.Enabled = true;

                    // ShowDialog blocks until the form closes. The using block disposes the form
                    // only after its field values have been read in the branches below.
                    var result = form.ShowDialog();

                    // OK builds the size string and adds it with AddItemsLv.
                    if ( result == WinForms.DialogResult.OK )
                    {
                        var width = form.txtLadderWidth.Text;
                        var scale = form.txtLadderScale.Text;
                        var thickness = form.txtLadderThickness.Text;
                        var description = form.txtLadderUserText.Text;

                        string basepoint = string.Empty;
                        string mode = string.Empty;

                        string txt = string.Empty;

                        // The mode is read from the dialog's own radio button, not from this
                        // control, because the user may have switched it inside the dialog.
                        if ( form.radioButton2D.Checked )
                        {
                            mode = "2D";
                            basepoint = form.cmbJustification.Text;

                            // Each number that contains a period is trimmed of whitespace, then of
                            // trailing zeros, then of a trailing period. For example "300.50"
                            // becomes "300.5" and "2.0" becomes "2". A value without a period,
                            // including one written with a comma, passes through unchanged. The 2D
                            // string is "width x scale:position:2D", e.g. "300x1:Center:2D".
                            txt = ( width.Contains( "." ) ? width.Trim( ).TrimEnd( '0' ).TrimEnd( '.' ) : width ) +
                                  "x" +
                                  ( scale.Contains( "." ) ? scale.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : scale ) +
                                  ":" +
                                  basepoint +
                                  ":" + 
                                  mode;
                        }
                        else
                        {
                            // The 3D string adds thickness as a third dimension and the 3D
                            // position as a trailing field. For example width "300.0", scale "1",
                            // thickness "60", position "Center" and 3D position "Bottom" give
                            // "300x1x60:Center:3D:Bottom".
                            mode = "3D";
                            basepoint = form.cmbJustification.Text;

                            string basepoint3d = form.cmbJustification3d.Text;

                            txt = ( width.Contains( "." ) ? width.Trim( ).TrimEnd( '0' ).TrimEnd( '.' ) : width ) +
                                  "x" +
                                  ( scale.Contains( "." ) ? scale.Trim( ).TrimEnd( '0' ).TrimEnd( '.' ) : scale ) +
                                  "x" +
                                  ( thickness.Contains( "." ) ? thickness.Trim( ).TrimEnd( '0' ).TrimEnd( '.' ) : thickness ) +
                                  ":" +
                                  basepoint +
                                  ":" +
                                  mode + 
                                  ":" +
                                  basepoint3d;
                        }

                        // The description is always appended as the last colon field, even when it
                        // is empty, so the entry ends in ":" in that case.
                        AddItemsLv( new List<string>( ) { txt + ":" + description } );
                    }
                    else if( result == WinForms.DialogResult.Retry )
                    {
                        // Retry builds exactly the same string as the OK branch, but sends it to
                        // AddItemsLvMod instead of AddItemsLv.
                        var width = form.txtLadderWidth.Text;
                        var scale = form.txtLadderScale.Text;
                        var thickness = form.txtLadderThickness.Text;
                        var description = form.txtLadderUserText.Text;

                        string basepoint = string.Empty;
                        string mode = string.Empty;

                        string txt = string.Empty;

                        if( form.radioButton2D.Checked )
                        {
                            mode = "2D";
                            basepoint = form.cmbJustification.Text;

                            txt = ( width.Contains( "." ) ? width.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : width ) +
                                  "x" +
                                  ( scale.Contains( "." ) ? scale.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : scale ) +
                                  ":" +
                                  basepoint +
                                  ":" + 
                                  mode;
                        }
                        else
                        {
                            mode = "3D";
                            basepoint = form.cmbJustification.Text;

                            string basepoint3d = form.cmbJustification3d.Text;

                            txt = ( width.Contains( "." ) ? width.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : width ) +
                                  "x" +
                                  ( scale.Contains( "." ) ? scale.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : scale ) +
                                  "x" +
                                  ( thickness.Contains( "." ) ? thickness.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : thickness ) +
                                  ":" +
                                  basepoint +
                                  ":" +
                                  mode + 
                                  ":" +
                                  basepoint3d;
                        }

                        // Only this call differs from the OK branch above.
                        AddItemsLvMod( new List<string>( ) { txt + ":" + description } );
                    }
                }
            }
            else if ( PaletteType.ToLower() == "rör" )
            {
                // The pipe dialog has a single radius value and a description, and none of its
                // fields are cleared before it is shown.
                using ( frmAddPipe form = new frmAddPipe( ) )
                {
                    form.button1.Visible = false;

                    var result = form.ShowDialog( );
                    if ( result == WinForms.DialogResult.OK )
                    {
                        // The radius is stored in a variable named width and, unlike the other
                        // dimensions in this handler, is not trimmed of zeros. "50.0" with
                        // description "A" gives "50.0:A".
                        var width = form.txtCylRadius.Text;
                        var description = form.txtCylDescription.Text;

                        AddItemsLvPipe( new List<string>( ) { width + ":" + description } );
                    }
                    else if ( result == WinForms.DialogResult.Retry )
                    {
                        var width = form.txtCylRadius.Text;
                        var description = form.txtCylDescription.Text;

                        // Retry sends the same "radius:description" string to the "Mod" pipe
                        // method.
                        AddItemsLvPipeMod( new List<string>( ) { width + ":" + description } );
                    }
                }
            }
            else //Component
            {
                // The component list index selects both the dialog and the target methods: 2 is
                // the box, 3 the cylinder, 0 and 1 the "f" box and cylinder forms from iutility.
                if( listComponents.SelectedIndex == 2 ) // 3D Boxcomponent
                {
                    using( frmAdd3DComponent form = new frmAdd3DComponent( ) )
                    {
                        form.button1.Visible = false;

                        // All fields are cleared and the 3D justification combo is reset to its
                        // first item, so each dialog opens blank rather than showing earlier
                        // input.
                        form.txtBoxLength.Text = string.Empty;
                        form.txtBoxWidth.Text = string.Empty;
                        form.txtBoxHeight.Text = string.Empty;
                        form.txtBoxDescription.Text = string.Empty;
                        form.cmbJustification3d.SelectedIndex = 0;

                        var result = form.ShowDialog();
                        if( result == WinForms.DialogResult.OK )
                        {
                            var length = form.txtBoxLength.Text;
                            var width = form.txtBoxWidth.Text;
                            var height = form.txtBoxHeight.Text;
                            var description = form.txtBoxDescription.Text;

                            var justification3d = form.cmbJustification3d.Text;

                            string txt = string.Empty;

                            // The box string is "length x width x height" with the same zero
                            // trimming. "1200.0", "400", "250.50" give "1200x400x250.5", and the
                            // full entry is "1200x400x250.5:position:description".
                            txt = ( length.Contains( "." ) ? length.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : length ) +
                                  "x" +
                                  ( width.Contains( "." ) ? width.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : width ) +
                                  "x" +
                                  ( height.Contains( "." ) ? height.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : height );


                            var sizes = new List<string>();
                            sizes.Add( txt + ":" + justification3d + ":" + description );

                            // OK goes to AddItemsLvBox. The Retry branch below builds the
                            // identical entry for AddItemsLvBoxMod.
                            AddItemsLvBox( sizes );
                        }
                        else if( result == WinForms.DialogResult.Retry )
                        {
                            var length = form.txtBoxLength.Text;
                            var width = form.txtBoxWidth.Text;
                            var height = form.txtBoxHeight.Text;
                            var description = form.txtBoxDescription.Text;

                            var justification3d = form.cmbJustification3d.Text;

                            string txt = string.Empty;

                            txt = ( length.Contains( "." ) ? length.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : length ) +
                                  "x" +
                                  ( width.Contains( "." ) ? width.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : width ) +
                                  "x" +
                                  ( height.Contains( "." ) ? height.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : height );

                            var sizes = new List<string>();
                            sizes.Add( txt + ":" + justification3d + ":" + description );


                            // Only the target method differs from the OK branch.
                            AddItemsLvBoxMod( sizes );
                        }
                    }
                }
                else if( listComponents.SelectedIndex == 3 ) // 3D cylcomponent
                {
                    // Cylinder component: radius and height only, with the same blank-field reset
                    // before showing.
                    using( frmAddCylComponent form = new frmAddCylComponent( ) )
                    {
                        form.button1.Visible = false;

                        form.txtCylRadius.Text = string.Empty;
                        form.txtCylHeight.Text = string.Empty;
                        form.txtCylDescription.Text = string.Empty;
                        form.cmbJustification3d.SelectedIndex = 0;

                        var result = form.ShowDialog();
                        if( result == WinForms.DialogResult.OK )
                        {
                            var radius = form.txtCylRadius.Text;
                            var height = form.txtCylHeight.Text;
                            var description = form.txtCylDescription.Text;
                            var justification3d = form.cmbJustification3d.Text;


                            string txt = string.Empty;

                            // The cylinder string is "radius x height". Radius "25.0" and height
                            // "100" give "25x100", and the full entry is
                            // "25x100:position:description".
                            txt = ( radius.Contains( "." ) ? radius.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : radius ) +
                                  "x" +
                                  ( height.Contains( "." ) ? height.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : height );


                            var sizes = new List<string>();
                            sizes.Add( txt + ":" + justification3d + ":" + description );

                            // OK goes to AddItemsLvCyl, and Retry below goes to AddItemsLvCylMod.
                            AddItemsLvCyl( sizes );
                        }
                        else if( result == WinForms.DialogResult.Retry )
                        {
                            var radius = form.txtCylRadius.Text;
                            var height = form.txtCylHeight.Text;
                            var description = form.txtCylDescription.Text;
                            var justification3d = form.cmbJustification3d.Text;


                            string txt = string.Empty;

                            txt = ( radius.Contains( "." ) ? radius.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : radius ) +
                                  "x" +
                                  ( height.Contains( "." ) ? height.Trim().TrimEnd( '0' ).TrimEnd( '.' ) : height );


                            var sizes = new List<string>();
                            sizes.Add( txt + ":" + justification3d + ":" + description );


                            AddItemsLvCylMod( sizes );
                        }
                    }
                }

                else if (listComponents.SelectedIndex == 0) // 3D Boxcomponent f
                {
                    // Index 0 uses the iutility box form. Its entry has the same
                    // "LxWxH:position:description" shape, but it goes to the "f" list methods.
                    using (iutility.frmAdd3DComponentf form = new iutility.frmAdd3DComponentf())
                    {
                        form.button1.Visible = false;

                        form.txtBoxLength.Text = string.Empty;
                        form.txtBoxWidth.Text = string.Empty;
                        form.txtBoxHeight.Text = string.Empty;
                        form.txtBoxDescription.Text = string.Empty;
                        form.cmbJustification3d.SelectedIndex = 0;

                        var result = form.ShowDialog();
                        if (result == WinForms.DialogResult.OK)
                        {
                            var length = form.txtBoxLength.Text;
                            var width = form.txtBoxWidth.Text;
                            var height = form.txtBoxHeight.Text;
                            var description = form.txtBoxDescription.Text;

                            var justification3d = form.cmbJustification3d.Text;

                            string txt = string.Empty;

                            txt = (length.Contains(".") ? length.Trim().TrimEnd('0').TrimEnd('.') : length) +
                                  "x" +
                                  (width.Contains(".") ? width.Trim().TrimEnd('0').TrimEnd('.') : width) +
                                  "x" +
                                  (height.Contains(".") ? height.Trim().TrimEnd('0').TrimEnd('.') : height);

                            var sizes = new List<string>();
                            sizes.Add(txt + ":" + justification3d + ":" + description);

                            // OK adds through AddItemsLvBoxf.
                            AddItemsLvBoxf(sizes);
                        }
                        else if (result == WinForms.DialogResult.Retry)
                        {
                            var length = form.txtBoxLength.Text;
                            var width = form.txtBoxWidth.Text;
                            var height = form.txtBoxHeight.Text;
                            var description = form.txtBoxDescription.Text;

                            var justification3d = form.cmbJustification3d.Text;

                            string txt = string.Empty;

                            txt = (length.Contains(".") ? length.Trim().TrimEnd('0').TrimEnd('.') : length) +
                                  "x" +
                                  (width.Contains(".") ? width.Trim().TrimEnd('0').TrimEnd('.') : width) +
                                  "x" +
                                  (height.Contains(".") ? height.Trim().TrimEnd('0').TrimEnd('.') : height);

                            var sizes = new List<string>();
                            sizes.Add(txt + ":" + justification3d + ":" + description);


                            // Retry adds the same entry through AddItemsLvBoxModf.
                            AddItemsLvBoxModf(sizes);
                        }
                    }
                }
                else if (listComponents.SelectedIndex == 1) // 3D cylcomponent f
                {
                    // Index 1 uses the iutility cylinder form and the "f" cylinder methods, with
                    // the "RxH:position:description" format.
                    using (iutility.frmAddCylComponentf form = new iutility.frmAddCylComponentf())
                    {
                        form.button1.Visible = false;

                        form.txtCylRadius.Text = string.Empty;
                        form.txtCylHeight.Text = string.Empty;
                        form.txtCylDescription.Text = string.Empty;
                        form.cmbJustification3d.SelectedIndex = 0;

                        var result = form.ShowDialog();
                        if (result == WinForms.DialogResult.OK)
                        {
                            var radius = form.txtCylRadius.Text;
                            var height = form.txtCylHeight.Text;
                            var description = form.txtCylDescription.Text;
                            var justification3d = form.cmbJustification3d.Text;


                            string txt = string.Empty;

                            txt = (radius.Contains(".") ? radius.Trim().TrimEnd('0').TrimEnd('.') : radius) +
                                  "x" +
                                  (height.Contains(".") ? height.Trim().TrimEnd('0').TrimEnd('.') : height);


                            var sizes = new List<string>();
                            sizes.Add(txt + ":" + justification3d + ":" + description);

                            // OK adds through AddItemsLvCylf.
                            AddItemsLvCylf(sizes);
                        }
                        else if (result == WinForms.DialogResult.Retry)
                        {
                            var radius = form.txtCylRadius.Text;
                            var height = form.txtCylHeight.Text;
                            var description = form.txtCylDescription.Text;
                            var justification3d = form.cmbJustification3d.Text;

                            string txt = string.Empty;

                            txt = (radius.Contains(".") ? radius.Trim().TrimEnd('0').TrimEnd('.') : radius) +
                                  "x" +
                                  (height.Contains(".") ? height.Trim().TrimEnd('0').TrimEnd('.') : height);


                            var sizes = new List<string>();
                            sizes.Add(txt + ":" + justification3d + ":" + description);


                            // Retry adds the same entry through AddItemsLvCylModf.
                            AddItemsLvCylModf(sizes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Instead of a dialog, starts a Lisp routine that takes the size from objects in the
        /// drawing. The routine for each palette or component is chosen the same way as in the
        /// manual handler, and an unmatched component index sends nothing after the cancel.
        /// </summary>
        private void toolStripMenuItemAddFromDrawing_Click( object sender, EventArgs e )
        {
            // The same double Escape as in the manual handler, so that the Lisp call does not land
            // inside a running command.
            Application.DocumentManager.MdiActiveDocument.SendStringToExecute( "{0}{0}".Replace( "{0}", '\x1b'.ToString( ) ), true, false, false );

            if ( PaletteType.ToLower( ) == "stege" || PaletteType.ToLower( ) == "ränna" )
            {
                // Each string is a Lisp expression with a trailing space, which submits it on the
                // command line. The last argument is false, so the call is not echoed. "stege" and
                // "ränna" run different routines.
                if( PaletteType.ToLower() == "stege" ) Application.DocumentManager.MdiActiveDocument.SendStringToExecute( "(addsizefromdrawing) ", true, false, false );
                else if ( PaletteType.ToLower() == "ränna" ) Application.DocumentManager.MdiActiveDocument.SendStringToExecute( "(addsizefromdrawingranna) ", true, false, false );
            }
            else if ( PaletteType.ToLower() == "rör" )
            {
                // Pipes have a single routine with no component choice.
                Application.DocumentManager.MdiActiveDocument.SendStringToExecute( "(addpipesizefromdrawing) ", true, false, false );
            }
            else //Components
            {
                // Same index mapping as in the manual handler: 2 box, 3 cylinder.
                if( listComponents.SelectedIndex == 2 ) // 3D box
                {
                    Application.DocumentManager.MdiActiveDocument.SendStringToExecute( "(addboxsizefromdrawing) ", true, false, false );
                }
                else if( listComponents.SelectedIndex == 3 ) // 3D cyl
                {
                    Application.DocumentManager.MdiActiveDocument.SendStringToExecute( "(addCylsizefromdrawing) ", true, false, false );
                }
                else if (listComponents.SelectedIndex == 0) // 3D box f
                {
                    // Indices 0 and 1 call the "f" variants of the box and cylinder routines.
                    Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(addboxsizefromdrawingf) ", true, false, false);
                }
                else if (listComponents.SelectedIndex == 1) // 3D cyl f
                {
                    Application.DocumentManager.MdiActiveDocument.SendStringToExecute("(addCylsizefromdrawingf) ", true, false, false);
                }
            }
        }
    }
}
