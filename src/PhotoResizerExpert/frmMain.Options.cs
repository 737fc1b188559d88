/*
 * These handlers keep the main form's option controls consistent with each other and with
 * Properties.Settings.Default, which is the state they all share. They also prune the file list,
 * render a one-off preview of the selected file, open the dialog for each effect, manage named
 * profiles and keep a per-user registry value. PreviewResize and SaveSettings both call
 * SaveProfile before anything reads the settings, so the stored values match what is on screen.
 * Profile list edits rebuild cmbProfile with two fixed entries first, and ProfileSelectionChanged
 * treats index 1 specially.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

using App.Helpers;

namespace PhotoResizerExpert {
	public partial class frmMain : CustomForm  {

		/// <summary>
		/// Copying and clearing EXIF are mutually exclusive: turning one on unchecks the other box
		/// and clears the other setting; turning one off leaves the other as it is.
		/// </summary>
		private void CopyExifCheckedChanged( object sender, EventArgs e ) {
			Properties.Settings.Default.CopyEXIFInformation = chkCopyExif.Checked;
			if( chkCopyExif.Checked ) {
				chkClearExif.Checked = false;
				Properties.Settings.Default.ClearEXIFInformation = false;
			}
		}

		/// <summary>
		/// This mirrors CopyExifCheckedChanged. Unchecking chkCopyExif here runs that handler only
		/// if it is wired to the box, and that handler then just stores false, so the pair cannot
		/// loop.
		/// </summary>
		private void ClearExifCheckedChanged( object sender, EventArgs e ) {
			Properties.Settings.Default.ClearEXIFInformation = chkClearExif.Checked;
			if( chkClearExif.Checked ) {
				Properties.Settings.Default.CopyEXIFInformation = false;
				chkCopyExif.Checked = false;
			}
		}

		/// <summary>
		/// Index 0 gives whole-number spinners and any other index allows two decimals. Only the
		/// displayed precision changes; the spinner values and OSizeFormat are not touched here.
		/// </summary>
		private void SizeFormatChanged( object sender, EventArgs e ) {
			if( cmbSizeFormat.SelectedIndex == 0 ) {
				nudWidth.DecimalPlaces = 0;
				nudHeight.DecimalPlaces = 0;
			}
			else {
				nudWidth.DecimalPlaces = 2;
				nudHeight.DecimalPlaces = 2;
			}
		}

		private void OnHeightValueChanged( object sender, EventArgs e ) {

		}

		/// <summary>
		/// Both sizes checked turns aspect ratio off, and if width, height and aspect are all left
		/// unchecked, width is checked again. For example, unchecking width while height and aspect
		/// are off puts width back on.
		/// </summary>
		private void EnforceWidthRule( object sender, EventArgs e ) {
			if( chkWidth.Checked && chkHeight.Checked ) {
				chkAspectRatio.Checked = false;
			}
			else if( !chkAspectRatio.Checked && !chkWidth.Checked && !chkHeight.Checked ) {
				chkWidth.Checked = true;
			}
		}

		/// <summary>
		/// The rules are the same as in EnforceWidthRule, except that height is the box turned back
		/// on when nothing is left checked.
		/// </summary>
		private void EnforceHeightRule( object sender, EventArgs e ) {
			if( chkWidth.Checked && chkHeight.Checked ) {
				chkAspectRatio.Checked = false;
			}
			else if( !chkAspectRatio.Checked && !chkWidth.Checked && !chkHeight.Checked ) {
				chkHeight.Checked = true;
			}
		}

		/// <summary>
		/// With aspect ratio on, width and height may not both be checked, so height is dropped and
		/// width is kept. Turning aspect ratio off changes nothing here.
		/// </summary>
		private void EnforceAspectRule( object sender, EventArgs e ) {
			if( chkAspectRatio.Checked ) {
				if( chkWidth.Checked && chkHeight.Checked ) {
					chkHeight.Checked = false;
				}
			}
		}		
		
		/// <summary>
		/// Rows are collected first and removed in a second pass, because removing them inside the
		/// index loop would shift later rows down and skip them. The preview list is then refilled,
		/// and the picture is either released when no rows remain or redrawn for the current row.
		/// </summary>
		private void RemoveInvalidFiles( object sender, EventArgs e ) {
			try {
				this.Cursor = Cursors.WaitCursor;
				
				List<DataRow> drToBeRemovedList = new List<DataRow>();
				for(int i=0;i<dataTable.Rows.Count;i++){
					string file = dataTable.Rows[i][StringTable.Get( 34974 )].ToString();
					bool isValid = frmInputFilesFilter.IsValidInputFilepath(file);
					if(!isValid){
						drToBeRemovedList.Add(dataTable.Rows[i]);
					}
				}
				
				for( int i = 0; i < drToBeRemovedList.Count; i++ ) {
					dataTable.Rows.Remove(drToBeRemovedList[i]);
				}
				
				FillPreview();
				
				if(fileGrid.Rows.Count==0){
					if(previewPicture.Image!=null){
						// Disposing before nulling frees the image's native memory now; nulling
						// alone would leave it until finalization.
						previewPicture.Image.Dispose();
						previewPicture.Image = null;
					}
				}
				else{
					ShowRowPreview(fileGrid.CurrentRow.Index);
				}
			}
			finally{
				// Running in finally, this restores the cursor even when filtering or the preview
				// throws.
				this.Cursor = null;
			}
		}

		private void FilterFoldersChanged( object sender, EventArgs e ) {
			Properties.Settings.Default.ImageFilterFolder = chkFilterFolders.Checked;
		}

		private void FilterImagesChanged( object sender, EventArgs e ) {
			Properties.Settings.Default.ImageFilterImages = chkFilterImages.Checked;
		}

		private void OnGridCellEvent( object sender, EventArgs e ) {

		}
		private void OnAdvancedTabClick( object sender, EventArgs e ) {
		}
		
		/// <summary>
		/// SetItemChecked raises ItemCheck for each item, but EffectItemChecked only acts on a
		/// change to Checked, so no dialog opens here.
		/// </summary>
		private void UncheckAllEffects( object sender, EventArgs e ) {
			for( int i = 0; i < editingList.Items.Count; i++ ) {
				editingList.SetItemChecked( i, false );
			}
		}

		private void PreviewResize( object sender, EventArgs e ) {
			try {
				if( fileGrid.CurrentRow == null ) {
					return;
				}
				if( !CheckOutputFolderExists() ) {
					return;
				}
				// The preview reads the settings, so the controls' current values are saved first,
				// as the Resize button does.
				SaveProfile();

				this.Cursor = Cursors.WaitCursor;

				string f = fileGrid.CurrentRow.Cells[ StringTable.Get( 37766 ) ].Value.ToString();

				// GetTempFileName creates an empty file on disk. Its name serves as the prefix for
				// the real output file, and that empty file is deleted at the end as well.
				string tempFile = Path.GetTempFileName();
				// Substring(1) drops the leading dot. A source with no extension gives an empty
				// string, so Substring(1) throws and the catch below reports it.
				string extension = Path.GetExtension( f ).ToLower().Substring( 1 );
				// With OImageFormat 0, the source's extension is kept when it is one of the six
				// listed and otherwise falls back to the second entry. Values 1 to 6 force the
				// matching entry of the same list, and any other value keeps the source extension
				// as it is.
				if( Properties.Settings.Default.OImageFormat == 0 ) {
					if( extension != StringTable.Get( 12651 ) &&
						extension != StringTable.Get( 12658 ) &&
						extension != StringTable.Get( 12665 ) &&
						extension != StringTable.Get( 12674 ) &&
						extension != StringTable.Get( 12681 ) &&
						extension != StringTable.Get( 12688 ) ) {
						extension = StringTable.Get( 12658 );
					}
				}
				else if( Properties.Settings.Default.OImageFormat == 1 ) {
					extension = StringTable.Get( 12651 );
				}
				else if( Properties.Settings.Default.OImageFormat == 2 ) {
					extension = StringTable.Get( 12658 );
				}
				else if( Properties.Settings.Default.OImageFormat == 3 ) {
					extension = StringTable.Get( 12665 );
				}
				else if( Properties.Settings.Default.OImageFormat == 4 ) {
					extension = StringTable.Get( 12674 );
				}
				else if( Properties.Settings.Default.OImageFormat == 5 ) {
					extension = StringTable.Get( 12681 );
				}
				else if( Properties.Settings.Default.OImageFormat == 6 ) {
					extension = StringTable.Get( 12688 );
				}

				string outputFile = tempFile + StringTable.Get( 115 ) + extension;

				// An unchecked dimension is passed as 0, and the fourth ResizeImage argument is
				// true whenever one side is unchecked. For example, width 800 checked and height
				// unchecked gives w=800, h=0 and true.
				float w = (float)Instance.nudWidth.Value;
				if( !chkWidth.Checked ) {
					w = 0.0f;
				}

				float h = (float)Instance.nudHeight.Value;
				if( !chkHeight.Checked ) {
					h = 0.0f;
				}

				Image image = ImageHelper.LoadImage( f );


				// A non-empty SelectedImageEditing means effects are active, so the image is
				// edited before resizing. Each intermediate is cloned before its source is
				// disposed, so the next step works on a copy whose source can be released.
				if( Properties.Settings.Default.SelectedImageEditing != string.Empty ) {
					Image copy = (Image)image.Clone();
					try {
						image.Dispose();
						image = null;
					}
					catch {
					}

					Image edited = ImageEditingHelper.ApplyImageEditing( copy );
					try {
						copy.Dispose();
						copy = null;
					}
					catch {
					}

					Bitmap editedCopy = (Bitmap)edited.Clone();
					// Six flags follow, one for each OSizeFormat value from 0 to 5, and at most
					// one of them is true. For example, OSizeFormat 2 passes false, false, true,
					// false, false, false.
					Image resized = ImageResizer.ResizeImage( editedCopy, w, h, !chkWidth.Checked || !chkHeight.Checked,
						Properties.Settings.Default.OSizeFormat == 0,
						Properties.Settings.Default.OSizeFormat == 1,
						Properties.Settings.Default.OSizeFormat == 2,
						Properties.Settings.Default.OSizeFormat == 3,
						Properties.Settings.Default.OSizeFormat == 4,
						Properties.Settings.Default.OSizeFormat == 5,
						Properties.Settings.Default.AspectRatio,
						(float)Properties.Settings.Default.AspectRatioValue );


					try {
						editedCopy.Dispose();
						editedCopy = null;

						edited.Dispose();
						edited = null;						
					} catch{
					}

					ImageHelper.SaveImage( outputFile, resized, f );

					try {
						resized.Dispose();
						resized = null;
					} catch {
					}

					// Collecting and waiting for finalizers releases the disposed bitmaps' memory
					// before the preview dialog opens.
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
				else {
					Bitmap copy = (Bitmap)image.Clone();
					Image resized = ImageResizer.ResizeImage( copy, w, h, !chkWidth.Checked || !chkHeight.Checked,
						Properties.Settings.Default.OSizeFormat == 0,
						Properties.Settings.Default.OSizeFormat == 1,
						Properties.Settings.Default.OSizeFormat == 2,
						Properties.Settings.Default.OSizeFormat == 3,
						Properties.Settings.Default.OSizeFormat == 4,
						Properties.Settings.Default.OSizeFormat == 5,
						Properties.Settings.Default.AspectRatio,
						(float)Properties.Settings.Default.AspectRatioValue );
					ImageHelper.SaveImage( outputFile, resized, f );

					try {
						copy.Dispose();
						copy = null;
						image.Dispose();
						image = null;
						resized.Dispose();
						resized = null;
					} catch{
					}

					GC.Collect();
					GC.WaitForPendingFinalizers();
				}

				// EXIF from the source is copied to the preview output in every case, then removed
				// when ClearEXIFInformation is set. CopyEXIFInformation is not consulted here.
				EXIFCopier.CopyEXIF( f, outputFile );
				if( Properties.Settings.Default.ClearEXIFInformation ) {
					EXIFCopier.ClearEXIF( outputFile );
				}

				this.Cursor = null;
				// ShowDialog blocks until the preview closes, so the deletes below run only after
				// the user is done with it.
				frmPreviewImage frmPreview = new frmPreviewImage(outputFile);
				frmPreview.ShowDialog( this );
				frmPreview.Dispose();
				// The preview shows a copy, so both temp files can go once it is closed.
				File.Delete( outputFile );
				File.Delete( tempFile );
			}
			catch( Exception ex ) {
				this.Cursor = null;
				ShellUtilities.ShowMessage( StringTable.Get( 38249 ) + ex.Message );
			}
		}

		/// <summary>
		/// ItemCheck fires before the state changes, so e.NewValue is the state about to apply and
		/// can still be overridden. Nothing happens while LoadComplete is false, and only checking
		/// an item opens a dialog. Each position from 0 to 8 is tied to one dialog, so reordering
		/// the items in editingList changes which dialog opens.
		/// </summary>
		private void EffectItemChecked( object sender, ItemCheckEventArgs e ) {
			if( LoadComplete == false ) {
				return;
			}
			if( e.Index == 0 && e.NewValue == CheckState.Checked ) {
				frmRedGreenBlue frmRGB = new frmRedGreenBlue();
				frmRGB.ShowDialog( this );
				frmRGB.Dispose();
			}
			else if( e.Index == 1 && e.NewValue == CheckState.Checked ) {
				frmBrightnessContrast frmBC = new frmBrightnessContrast();
				frmBC.ShowDialog( this );
				frmBC.Dispose();
			}
			else if( e.Index == 2 && e.NewValue == CheckState.Checked ) {
				frmHSL frmHSL = new frmHSL();
				frmHSL.ShowDialog( this );
				frmHSL.Dispose();
			}
			else if( e.Index == 3 && e.NewValue == CheckState.Checked ) {
				frmReplaceColor frmRC = new frmReplaceColor();
				frmRC.ShowDialog( this );
				frmRC.Dispose();
			}
			else if( e.Index == 4 && e.NewValue == CheckState.Checked ) {
				// With no row selected, the item still becomes checked but no dialog is shown.
				if( fileGrid.CurrentRow == null ) {
					return;
				}

				frmCrop frmCrop = new frmCrop();
				frmCrop.ShowDialog( this );
				frmCrop.Dispose();
			}
			else if( e.Index == 5 && e.NewValue == CheckState.Checked ) {
				if( fileGrid.CurrentRow == null ) {
					return;
				}

				// Both values stay 0 if the current file fails to load, because the error is
				// swallowed.
				int w = 0;
				int h = 0;
				try {
					Image i = ImageHelper.LoadImage( fileGrid.CurrentRow.Cells[ StringTable.Get( 37766 ) ].Value.ToString() );
					w = i.Width;
					h = i.Height;
					i.Dispose();
				}
				catch {
				}

				frmCanvas frm = new frmCanvas();
				frm.ShowDialog( this );
				frm.Dispose();

			}
			else if( e.Index == 6 && e.NewValue == CheckState.Checked ) {
				if( fileGrid.CurrentRow == null ) {
					return;
				}

				try {
					Image i = ImageHelper.LoadImage( fileGrid.CurrentRow.Cells[ StringTable.Get( 37766 ) ].Value.ToString() );
					// The loaded bitmap is handed to the dialog and disposed only after the dialog
					// has closed and been disposed.
					frmWatermark frm = new frmWatermark( (Bitmap)i );
					frm.ShowDialog( this );
					frm.Dispose();
					i.Dispose();
				}
				catch( Exception ex ) {
					// A file that cannot be loaded is reported, and the effect is left unchecked.
					ShellUtilities.ShowMessage( ex.Message );
					e.NewValue = CheckState.Unchecked;
				}
			}
			else if( e.Index == 7 && e.NewValue == CheckState.Checked ) {
				if( fileGrid.CurrentRow == null ) {
					return;
				}

				try {
					Image i = ImageHelper.LoadImage( fileGrid.CurrentRow.Cells[ StringTable.Get( 37766 ) ].Value.ToString() );
					frmAddText frm = new frmAddText( (Bitmap)i );
					frm.ShowDialog( this );
					frm.Dispose();
					i.Dispose();
				}
				catch( Exception ex ) {
					ShellUtilities.ShowMessage( ex.Message );
					e.NewValue = CheckState.Unchecked;
				}
			}
			else if( e.Index == 8 && e.NewValue == CheckState.Checked ) {
				if( fileGrid.CurrentRow == null ) {
					return;
				}

				try {
					Image i = ImageHelper.LoadImage( fileGrid.CurrentRow.Cells[ StringTable.Get( 37766 ) ].Value.ToString() );
					frmBorder frm = new frmBorder( (Bitmap)i );
					frm.ShowDialog( this );
					frm.Dispose();
					i.Dispose();
				}
				catch( Exception ex ) {
					ShellUtilities.ShowMessage( ex.Message );
					e.NewValue = CheckState.Unchecked;
				}
			}
		}

		/// <summary>
		/// The fixed profile is read first and then saved under the typed name, so the new profile
		/// starts from that profile's stored values. The combo is then rebuilt with the two fixed
		/// entries at indexes 0 and 1, followed by one entry per stored profile.
		/// </summary>
		private void AddProfile( object sender, EventArgs e ) {
			frmProfileName frm = new frmProfileName();
			if( frm.ShowDialog() == System.Windows.Forms.DialogResult.OK ) {
				Profile.ReadProfile( StringTable.Get( 16417 ) );
				Profile.SaveProfile( frm.txtProfileName.Text );
				string[] pfNames = Profile.GetProfileNames();
				cmbProfile.Items.Clear();

				cmbProfile.Items.Add( StringTable.Get( 16383 ) );
				cmbProfile.Items.Add( Localizer.Translate( StringTable.Get( 34595 ) ) );

				for( int i = 0; i < pfNames.Length; i++ ) {
					string profileName = Path.GetFileNameWithoutExtension( pfNames[ i ] );

					cmbProfile.Items.Add( profileName );

					// The match is case-sensitive. Setting SelectedIndex can raise
					// ProfileSelectionChanged and load the new profile onto the form.
					if( profileName == frm.txtProfileName.Text ) {
						cmbProfile.SelectedIndex = cmbProfile.Items.Count - 1;
					}
				}
			}
			frm.Dispose();
		}
		
		/// <summary>
		/// The combo text is lowercased before the comparison, so any casing of the fixed profile
		/// name is refused. After a confirmed delete, the list is rebuilt as in AddProfile but
		/// without that fixed name, and index 0 is selected.
		/// </summary>
		private void RemoveProfile( object sender, EventArgs e ) {
			if( cmbProfile.Text.ToLower() == StringTable.Get( 16417 ) ) {
				ShellUtilities.ShowMessage( StringTable.Get( 38332 ) );
				return;
			}

			DialogResult r = ShellUtilities.AskYesNoDefaultYes( Localizer.Translate( StringTable.Get( 38395 ) ), Localizer.Translate( StringTable.Get( 38488 ) ) );
			if( r != System.Windows.Forms.DialogResult.Yes ) {
				return;
			}

			Profile.DeleteProfile( cmbProfile.Text );
			string[] pfNames = Profile.GetProfileNames();
			cmbProfile.Items.Clear();

			cmbProfile.Items.Add( StringTable.Get( 16383 ) );
			cmbProfile.Items.Add( Localizer.Translate( StringTable.Get( 34595 ) ) );

			for( int i = 0; i < pfNames.Length; i++ ) {
				string profileName = Path.GetFileNameWithoutExtension( pfNames[ i ] );
				if( profileName.ToLower() != StringTable.Get( 16417 ) ) {
					cmbProfile.Items.Add( profileName );
				}
			}
			cmbProfile.SelectedIndex = 0;
		}

		/// <summary>
		/// This opens or creates a nested key path under HKEY_CURRENT_USER, except the first key,
		/// which is only opened. It keeps a value named AppName in the innermost key: Enable adds
		/// the value when no name matches ignoring case, and otherwise the first match ignoring
		/// case is deleted. Adding twice, or removing a name that is not there, changes nothing.
		/// Any registry error is shown as a message instead of being thrown.
		/// </summary>
		private void UpdateContextMenuRegistry( string AppName, bool Enable ) {
			try {
				RegistryKey regCurrentUserKey = Registry.CurrentUser.OpenSubKey( StringTable.Get( 23127 ), true );

				RegistryKey regClassesKey = regCurrentUserKey.OpenSubKey( StringTable.Get( 23144 ), true );
				if( regClassesKey == null ) {
					regClassesKey = regCurrentUserKey.CreateSubKey( StringTable.Get( 23144 ) );
				}

				RegistryKey regRunKey = regClassesKey.OpenSubKey( StringTable.Get( 16432 ), true );
				if( regRunKey == null ) {
					regRunKey = regClassesKey.CreateSubKey( StringTable.Get( 16432 ) );
				}

				RegistryKey rKey = regRunKey.OpenSubKey( StringTable.Get( 38521 ), true );
				if( rKey == null ) {
					rKey = regRunKey.CreateSubKey( StringTable.Get( 38521 ) );
				}

				if( Enable ) {
					string[] vNames = rKey.GetValueNames();
					bool found = false;
					for( int i = 0; i < vNames.Length; i++ ) {
						if( vNames[ i ].ToLower() == AppName.ToLower() ) {
							found = true;
							break;
						}
					}
					if( !found ) {
						rKey.SetValue( AppName, true );
					}
				}
				else {
					string[] vNames = rKey.GetValueNames();
					for( int i = 0; i < vNames.Length; i++ ) {
						if( vNames[ i ].ToLower() == AppName.ToLower() ) {
							rKey.DeleteValue( vNames[ i ] );
							break;
						}
					}


				}

				regCurrentUserKey.Close();
				regClassesKey.Close();
				regRunKey.Close();
				rKey.Close();
			}
			catch( Exception ex ) {
				ShellUtilities.ShowMessage( StringTable.Get( 38562 ) + ex.Message );
			}

		}

		/// <summary>
		/// The order matters. SaveProfile copies the controls into the settings before
		/// Profile.SaveProfile stores them under the selected name, and the registry value for that
		/// name is then set to match the right-click box.
		/// </summary>
		private void SaveSettings( object sender, EventArgs e ) {
			ProfileDefaults.WriteOutputDirToPath( cmbOutputDir.Text );
			SaveProfile();
			Properties.Settings.Default.OutputFolderText = cmbOutputDir.Text;
			Profile.SaveProfile( cmbProfile.Text );
			UpdateContextMenuRegistry( cmbProfile.Text, chkShowRightClick.Checked );
		}

		/// <summary>
		/// Index 1 is the second fixed entry added when the list is rebuilt. Choosing it disables
		/// every tab and loads nothing, while any other choice loads that profile onto the form.
		/// The index is stored in both cases.
		/// </summary>
		private void ProfileSelectionChanged( object sender, EventArgs e ) {

			if( cmbProfile.SelectedIndex == 1 ) {
				mainTabs.Enabled = false; //disable
			}
			else {
				mainTabs.Enabled = true; // enable
				Profile.ReadProfile( cmbProfile.Text );
				ShowProfile();
			}

			Properties.Settings.Default.SelectedProfileIndex = cmbProfile.SelectedIndex;
		}
	}
}
