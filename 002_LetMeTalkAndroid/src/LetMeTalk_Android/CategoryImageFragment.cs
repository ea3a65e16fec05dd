/*
 * Shows one category of a picture-word grid, lets the user tap entries to speak them and build a
 * sentence, and handles editing them. A tap goes through HandleMainGridClick. A category entry
 * opens a new instance of this fragment for the sub-category. An image entry is appended to the
 * sentence bar shared with CategoryImageControllerFragment. A long press opens a context menu when
 * modifications are allowed; the chosen action works on the static enterWordItem and the
 * enterWordPosition field recorded at that press. Images from the camera or gallery come back
 * through OnActivityResult into ReceiveImage, and the lifecycle and memory callbacks rebuild the
 * grid adapter and the shared bitmap handler.
 */
using System;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.App;
using Android.Content;
using Core.Shared;
using System.Threading.Tasks;
using Core.Droid;
using Xamarin.Media;

namespace LetMeTalk_Android
{
	public class CategoryImageFragment : Core.Droid.DalviraFragment
	{
		/// <summary>
		/// Log tag for this class; CatId2FragmentTag uses the same text as the prefix of its
		/// fragment tags.
		/// </summary>
		private const string TAG = "CategoryImageFragment";
		private GridView categoryGrid;
		/// <summary>
		/// Static, so every instance shares one menu helper, and each OnCreate replaces it with a
		/// new one.
		/// </summary>
		private static IconMenu iconMenu;
		/// <summary>
		/// Adapter position of the entry an edit action works on, set together with enterWordItem
		/// by a long press, by adding a category, or by receiving an image.
		/// </summary>
		private int enterWordPosition = 0;
		/// <summary>
		/// Static, so it outlives this instance; SetImageIdAsCategoryTitle reads it after the
		/// search activity returns, when no instance reference is at hand.
		/// </summary>
		private static DataClasses.CategoryItem enterWordItem = null;
		private EditText enterImageWordTextView;
		private ActionBar actionBar;
		private DataClasses.UserCategories currentCategory;
		private AlertDialog alertDialog;
		/// <summary>
		/// Equal to 0xFFFFFF, the mask that keeps the red, green and blue bytes of an ARGB colour
		/// and drops the alpha byte.
		/// </summary>
		private const int MAX_24BIT_NUMBER = 16777215;

		private CategoryImageAdapter _categoryAdapter = null;
		/// <summary>
		/// Created lazily, so reading it after OnStop has set it to null yields a fresh adapter for
		/// the current CatId and never null.
		/// </summary>
		private CategoryImageAdapter categoryAdapter
		{
			get 
			{ 
				if (_categoryAdapter == null)
				{
					_categoryAdapter = GetNewCategoryAdapter();
				}
				return _categoryAdapter; 
			}
			set { _categoryAdapter = value; }
		}

		/// <summary>
		/// Android recreates fragments through the parameterless constructor, so a restored
		/// instance starts at the start category and only gets its real CatId back from the saved
		/// bundle.
		/// </summary>
		public CategoryImageFragment() : this(LmtConstants.START_CATEGORY) {}

		private int _catId = LmtConstants.START_CATEGORY;
		public CategoryImageFragment(int catId)
		{
			Logger.Debug(TAG, "Constructor: catId = " + catId);
			CatId = catId;
		}

		/// <summary>
		/// The sentence bar is static on the controller fragment, so every category fragment
		/// appends to the same sentence.
		/// </summary>
		SentenceBarContent sentenceBarContent
		{
			get {
				return CategoryImageControllerFragment.SentenceBarContent;
			}
		}

		public int CatId
		{
			get {
				return _catId;
			}
			private set {
				_catId = value;
			}
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			// Base overload that takes the tag as well as the bundle; it stands in for
			// base.OnCreate here.
			OnCreate (TAG, savedInstanceState);

			if (savedInstanceState != null)
			{
				// Restores the category saved by OnSaveInstanceState, which replaces the
				// start-category value the parameterless constructor set.
				this.CatId = savedInstanceState.GetInt(LmtConstants.BUNDLE_CATID);
				Logger.Debug(TAG, "OnCreate: bundle != null, catId = " + CatId);
			} 

			iconMenu = new IconMenu();
			this.SetHasOptionsMenu(true);

			// Loaded here and loaded again in OnCreateView, after that method may have reset
			// CatId.
			currentCategory = DataStorage.DataAccess.GetUserCategoryById(CatId);

			//Retain this fragment across configuration changes.
			this.RetainInstance = true;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Reads the bundle again because OnCreateView can run with a saved state even where
			// OnCreate found none for this retained instance.
			if (savedInstanceState != null)
			{
				this.CatId = savedInstanceState.GetInt(LmtConstants.BUNDLE_CATID);
				Logger.Debug(TAG, "OnCreateView: bundle != null, catId = " + CatId);
			}
			Logger.Debug(TAG, "OnCreateView: catId = " + CatId);

			// A category that no longer exists, for example one removed while this fragment sat on
			// the back stack, falls back to the start category rather than showing an empty grid.
			if (!CategoryImageHelper.CategoryExists(CatId))
			{
				CatId = LmtConstants.START_CATEGORY; //reset value to main category
				Logger.Debug(TAG, "set CatId to StartCategory");
			}

			currentCategory = DataStorage.DataAccess.GetUserCategoryById(CatId);

			View view = inflater.Inflate(Resource.Layout.CategoryImageView, container, false);

			// Publishes the tag of the fragment now on screen, in the format CatId2FragmentTag
			// builds.
			DataStorage.CurrentCategoryFragmentTag = CatId2FragmentTag(CatId);

			categoryGrid = view.FindViewById<GridView>(Resource.Id.gridviewCategoryDetail);
			// Must run before the adapter draws anything, since it makes sure the shared bitmap
			// handler matches the grid size.
			SetHandleBitmaps();

			// Spacing constants are in dp and are converted to pixels for the current screen
			// density.
			categoryGrid.SetHorizontalSpacing (Core.Droid.Dp2PixelConversion.Dp2Pixel(AndroidConstants.MAINGRID_HORIZONTAL_SPACING_DP));
			categoryGrid.SetVerticalSpacing (Core.Droid.Dp2PixelConversion.Dp2Pixel(AndroidConstants.MAINGRID_VERTICAL_SPACING_DP));
			categoryGrid.SetBackgroundColor (AndroidConstants.BACKGROUND_COLOR);

			// Also called from OnResume; SetClickListener removes its previous handlers, so
			// calling it twice does not fire a tap twice.
			SetClickListener ();

			//needed to show a context menu
			RegisterForContextMenu(categoryGrid);
			categoryGrid.SetOnCreateContextMenuListener(this);

			actionBar = this.Activity.ActionBar;
			actionBar.Title = CategoryImageHelper.GetCategoryName(currentCategory);
			actionBar.SetIcon(GetCurrentCategoryIcon(currentCategory));
			// Only a sub-category gets the up arrow; the start category is the top level.
			if (CatId != LmtConstants.START_CATEGORY)
			{
				actionBar.SetDisplayHomeAsUpEnabled(true);
			} else
			{
				actionBar.SetDisplayHomeAsUpEnabled(false);
			}

			return view;
		}

		public static string CatId2FragmentTag(int catId)
		{
			// For example, catId 7 gives "CategoryImageFragment_7"; HandleClickOnCategory uses
			// this tag to replace the fragment for the new category.
			return "CategoryImageFragment_" + catId;
		}

		private CategoryImageAdapter GetNewCategoryAdapter()
		{
			Logger.Debug(TAG, "GetNewCategoryAdapter");
			return new CategoryImageAdapter(CatId);
		}

		private void SetHandleBitmaps()
		{
			// The stored grid size is read from settings only once, when no value exists yet;
			// after that it changes only through SetDpSize below.
			if (AndroidClassStorage.GridSizeDp == null)
			{
				AndroidClassStorage.GridSizeDp = new GridDpSize(ReadWriteSettings.ReadValueInt(ReadWriteSettingsKeys.GRIDSIZE_MAINGRID), AndroidConstants.MAINGRID_TEXTSPACE);
			}

			// The helper applies the grid size preference to the grid and returns it, so the check
			// below compares the returned size with the size the current handler was built for.
			int categoryGridSize = CategoryImageFunctions.SetGetPreferenceGridSize(categoryGrid, ReadWriteSettingsKeys.GRIDSIZE_MAINGRID);

			Logger.Debug(TAG, "SetHandleBitmaps: categoryGridSize = " + categoryGridSize + ", oldGridSize = " + AndroidClassStorage.GridSizeDp.DpSize);
			// A changed size needs a new handler because it decodes images at that size; for
			// example, a stored 100 and a new 120 builds a handler for 120.
			if (AndroidClassStorage.GridSizeDp.DpSize != categoryGridSize)
			{
				AndroidClassStorage.GridSizeDp.SetDpSize(categoryGridSize);
				AndroidClassStorage.CategoryViewHandleBitmaps = new HandleBitmaps(categoryGridSize, new DecodeImages(categoryGridSize));
			}

			// Covers the first call, when the size matched but no handler had been built yet.
			if (AndroidClassStorage.CategoryViewHandleBitmaps == null)
			{
				AndroidClassStorage.CategoryViewHandleBitmaps = new HandleBitmaps(categoryGridSize, new DecodeImages(categoryGridSize));
			}
		}	

		/// <summary>
		/// Both the click and the long-click overloads hand position and view to one method, so
		/// when modifications are off a long press behaves exactly like a tap.
		/// </summary>
		private void HandleMainGridClick(object sender, GridView.ItemClickEventArgs args)
		{
			HandleMainGridClick(args.Position, args.View);
		}

		private void HandleMainGridClick(object sender, GridView.ItemLongClickEventArgs args)
		{
			HandleMainGridClick(args.Position, args.View);
		}

		private void HandleMainGridClick(int position, View view)
		{
			// Plays a scale animation on the touched cell before the entry is handled.
			ScaleViewAnimation.Scale(view);

			Logger.Debug(TAG, "HandleMainGridClick: position = position");
			DataClasses.CategoryItem item = categoryAdapter.GetItemOnPosition(position);
			// Any item type other than Category is handled as an image.
			if (item.itemType == DataClasses.CategoryItemType.Category)
			{
				HandleClickOnCategory(item, position);
			} else
			{
				HandleClickOnImage(item.image, position);
			}
		}

		private void HandleClickOnCategory(DataClasses.CategoryItem category, int position)
		{
			// The sub-category's id selects the grid for the new fragment; the current fragment is
			// replaced, not changed in place.
			int catIdNew = category.subCategory.catId;
			Logger.Debug(TAG, "HandleClickOnCategory: start new category, catId = " + catIdNew + ", position = " + position);

			string fragmentTag = CatId2FragmentTag(catIdNew);
			CategoryImageFragment newFragment = new CategoryImageFragment(catIdNew);

			bool speakCategory = ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.SPEAK_CATEGORY_NAMES);
			// The category name is spoken only when that setting is on, and it is spoken before
			// the fragment is replaced.
			if (speakCategory)
			{
				string speakText = CategoryImageHelper.GetItemText(category);
				CategoryImageMainActivity.TextToSpeechEngine.SpeakSingleWord(speakText);
			}

			// The final true argument goes to FragmentHelper.ReplaceFragment together with the
			// tag, fragment and container region.
			AndroidClassStorage.FragmentHelper.ReplaceFragment(fragmentTag, newFragment, Resource.Id.fragmentregion, true, Activity);
		}

		private void HandleClickOnImage(DataClasses.UserImages image, int position)
		{
			bool speakSelectedWord = ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.SPEAK_SELECTED_WORD);
			Logger.Debug(TAG, "HandleClickOnImage: clicked on image " + image.imageId + ", position = " + position);

			if (speakSelectedWord)
			{
				// The word is spoken before it is appended, and only when the setting asks for it.
				CategoryImageMainActivity.TextToSpeechEngine.SpeakSingleWord(DataAccess.GetUserImageWord(image));
			}

			sentenceBarContent.AddItemRefresh(image);

			bool returnToMain = ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.AUTORETURN_TO_MAIN);
			// Auto-return is skipped in the start category, since there is no level to pop back
			// to.
			if (returnToMain && currentCategory.catId != LmtConstants.START_CATEGORY)
			{
				var fragmentManager = DalviraActivity.CurrentActivity.FragmentManager;
				// Pops synchronously to the back stack entry with id 1, including that entry, so
				// the next taps land in the category the stack then shows.
				fragmentManager.PopBackStackImmediate(1, PopBackStackFlags.Inclusive);
			}
		}

		public override void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater)
		{
			// The icon menu is built for every category except the unknown one.
			if (CatId != LmtConstants.UNKNOWN_CATEGORY) {
				Logger.Debug(TAG, "OnCreateOptionsMenu: catId = " + CatId);
                iconMenu.CreateIconMenu(menu);
			}
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			Logger.Debug (TAG, "OnOptionsItemSelected");
			// Menu item handling is delegated to the shared icon menu, which is handed this
			// fragment and its activity; its result is returned as whether the item was handled.
			return iconMenu.MenuItemSelected (item, this, this.Activity);
		}

		public override bool OnContextItemSelected(IMenuItem item)
		{
			Logger.Debug(TAG, "onContextItemSelected");

			return iconMenu.MenuItemSelected (item, this, this.Activity);
		}

		public override void OnSaveInstanceState (Android.OS.Bundle outState)
		{
			Logger.Debug (TAG, "OnSaveInstanceState original");
			// Saved so that OnCreate and OnCreateView can restore the category after the fragment
			// is recreated.
			outState.PutInt (LmtConstants.BUNDLE_CATID, CatId);
			base.OnSaveInstanceState (outState);
		}

		//EDIT Function
		public void AddNewItem()
		{
			// Opens a list dialog; the chosen row index goes to AddNewItemListClicked, and so does
			// the negative button.
			Logger.Debug(TAG, "AddNewItem");
			var adb = new AlertDialog.Builder(Activity);
			adb.SetTitle(UiTranslations.GetText(125));
			adb.SetItems(ContextMenuFunctions.AddNewItemItems, AddNewItemListClicked);
			adb.SetNegativeButton(UiTranslations.GetText(18), AddNewItemListClicked);
			var dialog = adb.Create();
			dialog.Show();
		}

		//EDIT Function
		public void RenameImage()
		{
			// Needs enterWordItem to be an image entry, as set by a long press,
			// RenameReceivedImage or the context menu; any other value is only logged.
			Logger.Debug(TAG, "RenameImage");
            if (enterWordItem != null && enterWordItem.itemType == DataClasses.CategoryItemType.Image)
			{
				EnterImageWordDialog (enterWordItem, UiTranslations.GetText(95), DataAccess.GetUserImageWord(enterWordItem.image));
			}
			else
			{
				Logger.Error(TAG, "RenameImage: enterWordItem has invalid value, should not happen");
			}
		}

		//EDIT Function
		public void RenameCategory()
		{
			// Also reached from AddNewCategory, which sets enterWordItem to the newly created
			// category first, so a new category gets its name straight away.
			Logger.Debug(TAG, "RenameCategory");
			if (enterWordItem != null && enterWordItem.itemType == DataClasses.CategoryItemType.Category)
			{
				EnterImageWordDialog (enterWordItem, UiTranslations.GetText(94), CategoryImageHelper.GetCategoryName(enterWordItem.subCategory));
			}
			else
			{
				Logger.Error(TAG, "RenameCategory: enterWordItem has invalid value, should not happen");
			}
		}

		//EDIT Function
		public void RemoveItemConfirm()
		{
			// Uses enterWordItem from the last long press and builds a confirmation text that
			// names the entry to be removed.
			Logger.Debug(TAG, "RemoveItemConfirm");
			string confirmationText = string.Empty;
			string nameToRemove = string.Empty;
			if (enterWordItem.itemType == DataClasses.CategoryItemType.Category)
			{
				nameToRemove = CategoryImageHelper.GetCategoryName(enterWordItem.subCategory);
				confirmationText = UiTranslations.GetText(112);
			} 
			else if (enterWordItem.itemType == DataClasses.CategoryItemType.Image)
			{
				nameToRemove = DataAccess.GetUserImageWord(enterWordItem.image);
				confirmationText = UiTranslations.GetText(113);
			} else
			{
				Logger.Error(TAG, "RemoveItem: tried to remove unknown itemType! this must not happen!");
				confirmationText = UiTranslations.GetText(114);
			}
			// The translated text holds a placeholder, LmtConstants.TRANSLATION_VALUE, that is
			// replaced with the entry's name; in the unknown-type case the name stays empty.
			confirmationText = confirmationText.Replace(LmtConstants.TRANSLATION_VALUE, nameToRemove);

			// RemoveItem runs only when the user confirms in the yes/no dialog.
			ShowYesNoDialog(confirmationText, RemoveItem);
		}

		//EDIT Function
		private void RemoveItem(object sender, DialogClickEventArgs args)
		{
			// The adapter removes the entry, then NotifyDataSetChanged redraws the grid without
			// building a new adapter.
			Logger.Debug(TAG, "RemoveItem");
			categoryAdapter.RemoveItem(enterWordItem);
			categoryAdapter.NotifyDataSetChanged();
		}

		//EDIT Function
		public void AddNewCategory()
		{
            Logger.Debug(TAG, "AddNewCategory");
            // The helper creates the category inside the current one and returns its position in
            // the adapter's items, which becomes the target of the rename.
            NewCategoryData data = this.categoryAdapter.categoryImageHelper.AddCustomCategory(CatId);
            enterWordPosition = data.ItemsPosition;
            enterWordItem = new DataClasses.CategoryItem(data.Category);

			RenameCategory();
		}

		//EDIT Function
		public void SearchNewCategoryImage()
		{
			// Search type 3 is passed to the search activity, while adding an image from the
			// new-item list passes 1.
			Logger.Debug(TAG, "SearchNewCategoryImage");
			ShowArasaacSearchBar(3);
		}

		//EDIT Function
		public void UseImageForCategory()
		{
            Logger.Debug(TAG, "UseImageForCategory");
            // Only an image entry can become the icon of the category now on screen; for other
            // types nothing happens.
            if (enterWordItem.itemType == DataClasses.CategoryItemType.Image)
			{
                CategoryImageHelper.SetImageAsCategoryImage(this.currentCategory, enterWordItem.image);
                // The action bar icon is reloaded so the new category image shows at once.
                this.actionBar.SetIcon(GetCurrentCategoryIcon(this.currentCategory));
            }
		}

		private void ChangePosition()
		{
			// GetChildAt counts only visible cells, so the adapter position is shifted by the
			// first visible one; for example, entry 20 with 16 as first visible gives child 4.
			int gridPosition = enterWordPosition - categoryGrid.FirstVisiblePosition;
			Logger.Debug(TAG, "ChangePosition: old position = " + enterWordPosition + ", gridPosition = " + gridPosition);
			View view = categoryGrid.GetChildAt(gridPosition);
			// An entry scrolled out of view has no child view, and the move is then only logged.
			if (view != null)
			{
				Logger.Debug(TAG, "ChangePosition: view != null");
				// One drag-and-drop object handles both the touch on the picked cell and the drag
				// events on the whole grid.
				CategoryImageDragDrop CatImageDragDrop = new CategoryImageDragDrop(categoryGrid, categoryAdapter, gridPosition, view);
				view.SetOnTouchListener(CatImageDragDrop);
				categoryGrid.SetOnDragListener(CatImageDragDrop);
				// Transient state keeps the grid from recycling the dragged cell while the drag is
				// running.
				Android.Support.V4.View.ViewCompat.SetHasTransientState(view, true);
			}
			else
			{
				Logger.Debug(TAG, "ChangePosition: view == null, childCount = " + categoryGrid.ChildCount);
			}
		}

		private void ChangeBackgroundColor()
		{
			Logger.Debug(TAG, "ChangeBackgroundColor");
			var adb = new AlertDialog.Builder(Activity);
			adb.SetTitle(UiTranslations.GetText(74));

			LayoutInflater inflater = (LayoutInflater)Application.Context.GetSystemService(Context.LayoutInflaterService);
			LinearLayout layout = (LinearLayout)inflater.Inflate(Resource.Layout.CategoryColorSelectView,null);

			Button specialButton = layout.FindViewById<Button>(Resource.Id.buttonItemCategoryColor13);
			// The thirteenth button shows the default entry colour, and its click removes the
			// custom colour instead of storing one.
			specialButton.SetBackgroundColor(CategoryImageFunctions.IntToColor(LmtConstants.DEFAULT_CATITEM_COLOR));
			// All sixteen buttons share one handler, so the order they are wired in does not
			// matter; the handler tells them apart by id and background colour.
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor1, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor2, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor3, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor4, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor5, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor6, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor7, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor8, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor13, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor10, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor11, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor12, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor9, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor14, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor15, layout);
			SetColorButtonClick(Resource.Id.buttonItemCategoryColor16, layout);

			adb.SetView(layout);
			var dialog = adb.Create();
			dialog.Show();
			// Kept in a field so the colour handler can close this dialog after a choice.
			alertDialog = dialog;
		}

		private void SetColorButtonClick(int resourceId, View view)
		{
			Button button = view.FindViewById<Button>(resourceId);
			button.Click += OnChangeBackgroundColorClick;
		}

		/// <summary>
		/// Applies the colour to enterWordItem, the entry of the last long press.
		/// </summary>
		public void OnChangeBackgroundColorClick(object sender, EventArgs args)
		{
			Logger.Debug(TAG, "sender type = " + sender.GetType());
			View button = (View)sender;
			if (button.Id == Resource.Id.buttonItemCategoryColor13)
			{
				//use default background color
				CategoryImageHelper.RemoveItemColor(enterWordItem);
			} else
			{
				// The colour is read back from the button's own background, so the colour stored
				// is the one shown on that button.
				Android.Graphics.Color buttonColor = ((Android.Graphics.Drawables.ColorDrawable)button.Background).Color;
				// For example, opaque red 0xFFFF0000 becomes 0xFF0000, that is 16711680.
				int colorRgbInt = buttonColor.ToArgb() & MAX_24BIT_NUMBER;
				CategoryImageHelper.SetItemColor(enterWordItem, colorRgbInt);
			}
			// The dialog is closed first, then the grid is reloaded so the new colour is drawn.
			alertDialog.Dismiss();
			ReloadCategoryItems();
		}

		private void ReloadCategoryItems()
		{
			// Items are reloaded from storage for the current category, and the adapter is set
			// again to make the grid redraw with them.
			categoryAdapter.ReloadItems(CatId);
			categoryGrid.Adapter = categoryAdapter;
		}

		/// <summary>
		/// Static, so a search result can name the image for the category picked by the last long
		/// press without a fragment instance.
		/// </summary>
		public static void SetImageIdAsCategoryTitle(int imageId) {
			if (enterWordItem != null) {
				Logger.Debug(TAG, "SetImageIdAsCategoryTitle: use image " + imageId);
				// The image is applied only to a category entry and only for a positive image id.
				if (enterWordItem.itemType == DataClasses.CategoryItemType.Category && imageId > 0) {
                    CategoryImageHelper.SetImageAsCategoryImage(enterWordItem.subCategory, imageId);
				}
			}
		}

		public void DeleteLastImage()
		{
			Logger.Debug(TAG, "deleteLastImage()");
			// Both sentence bar actions work on the shared static sentence bar, not on this grid.
			sentenceBarContent.RemoveLastItemRefresh();
		}

		public void SpeakSentence()
		{
			Logger.Debug(TAG, "SpeakSentence");
			sentenceBarContent.SpeakSentence();
		}

		//EDIT Function
		private void AddNewItemListClicked(object sender, DialogClickEventArgs args)
		{
			// Dialog rows map by index to AddNewItemValues; the negative button also routes here,
			// and a Which value with no matching case only logs.
			Logger.Debug(TAG, "AddNewItemSelected: which = " + args.Which);

			// The enum values follow the order of ContextMenuFunctions.AddNewItemItems.
			// Reordering that list changes which action runs.
			switch ((ContextMenuFunctions.AddNewItemValues)args.Which)
			{
				case ContextMenuFunctions.AddNewItemValues.SearchArasaacImage:
					ShowArasaacSearchBar(1);
					break;
				case ContextMenuFunctions.AddNewItemValues.AddNewPhoto:
					// Without a camera, choosing a photo does nothing, and no message is shown.
					if (DataStorage.IsCameraAvailable)
					{
						// Photo and gallery results come back later through OnActivityResult,
						// which passes the file path on to ReceiveImage.
						GetNewPhoto.GetPhoto(UniqueFilename.CreateUniqueFilename("jpg"), this);
					}
					break;
				case ContextMenuFunctions.AddNewItemValues.AddImageFromGallery:
					GetGalleryImage.GetImage(this);
					break;
				case ContextMenuFunctions.AddNewItemValues.AddNewCategory:
					AddNewCategory();
					break;
			}
			Logger.Debug(TAG, "AddNewItemListClicked: finished");
		}

		//EDIT Function
		private void ContextCategoryClicked(object sender, DialogClickEventArgs args)
		{
			// Every action here reads enterWordItem and enterWordPosition, which
			// CategoryContextMenu set just before it showed this list.
			Logger.Debug(TAG, "ContextCategoryClicked: which = " + args.Which);

			// The enum values follow the order of ContextMenuFunctions.ContextMenuCategoryItems.
			switch ((ContextMenuFunctions.ContextMenuCategoryItemsValues)args.Which)
			{
				case ContextMenuFunctions.ContextMenuCategoryItemsValues.ChangeCategoryName:
					RenameCategory();
					break;
				case ContextMenuFunctions.ContextMenuCategoryItemsValues.ChangePosition:
					ChangePosition();
					break;
				case ContextMenuFunctions.ContextMenuCategoryItemsValues.ChangeBackgroundColor:
					ChangeBackgroundColor();
					break;
				case ContextMenuFunctions.ContextMenuCategoryItemsValues.SearchCategoryImage:
					SearchNewCategoryImage();
					break;
				case ContextMenuFunctions.ContextMenuCategoryItemsValues.RemoveCategory:
					RemoveItemConfirm();
					break;
			}
			Logger.Debug(TAG, "ContextCategoryClicked: finished");
		}

		//EDIT Function
		private void ContextImageClicked(object sender, DialogClickEventArgs args)
		{
			// Same routing as for categories, but with the image menu's items; UseImageForCategory
			// is offered only here.
			Logger.Debug(TAG, "ContextImageClicked: which = " + args.Which);

			// The enum values follow the order of ContextMenuFunctions.ContextMenuImageItems.
			switch ((ContextMenuFunctions.ContextMenuImageItemsValues)args.Which)
			{
				case ContextMenuFunctions.ContextMenuImageItemsValues.ChangeWord:
					RenameImage();
					break;
				case ContextMenuFunctions.ContextMenuImageItemsValues.ChangePosition:
					ChangePosition();
					break;
				case ContextMenuFunctions.ContextMenuImageItemsValues.ChangeBackgroundColor:
					ChangeBackgroundColor();
					break;
				case ContextMenuFunctions.ContextMenuImageItemsValues.UseImageForCategory:
					UseImageForCategory();
					break;				
				case ContextMenuFunctions.ContextMenuImageItemsValues.RemoveImage:
					RemoveItemConfirm();
					break;
			}
			Logger.Debug(TAG, "ContextArasaacImageClicked: finished");
		}

		//EDIT Function
		private void ReceiveImage(string pathToImage)
		{
            // Each step appends a marker to this text, so an exception shows the last step
            // reached; the UI-thread lambda captures and extends the same string.
            string stepsReached = "blubba1 ";
            try
            {
                // A path can arrive after the fragment was stopped or memory was trimmed, so the
                // bitmap handler and wait indicator are made sure of first.
                SetHandleBitmaps();
                if (DataStorage.WaitIndicator == null)
                {
                    ReplaceWaitIndicator();
                }
                stepsReached += "blubba1.5 ";

                if (!string.IsNullOrEmpty(pathToImage))
                {
                    stepsReached += "blubba2 ";
                    string filename = UniqueFilename.CreateUniqueFilename("jpg");

                    stepsReached += "blubba3 ";
                    // Minify image if too big!
                    bool shrinkSuccess = AndroidClassStorage.CategoryViewHandleBitmaps.ShrinkJpgImage(250, pathToImage, filename);
                    // On failure the user sees a dialog, the wait indicator is hidden, and nothing
                    // is stored.
                    if (shrinkSuccess == false)
                    {
                        Logger.Debug(TAG, "ReceiveImage: shrinking failed!");
                        PreparedDialogFragment alertDialog = PreparedDialogFragment.CreateDialogFragment(
                            UiTranslations.GetText(100), 
                            UiTranslations.GetText(99),
                            UiTranslations.GetText(103),
                            new EventHandler<DialogClickEventArgs>(DalviraDialogFragment.DoNothingStatic)
                        );
                        DataStorage.WaitIndicator.ShowIndicator(false);
                        FragmentHelper.ShowDialogFragment(alertDialog, AndroidConstants.SHRINKING_FAILED_TAG);
                        return;
                    }

                    stepsReached += "blubba4 ";
                    // The file is stored under the current category first; the word and the grid
                    // entry are filled in afterwards.
                    DataClasses.UserImages newImage = DataStorage.DataAccess.StoreUserImage(CatId, filename);
                    stepsReached += "blubba5 ";
                    newImage.userImageText = CategoryImageHelper.GetNewImageName(pathToImage);
                    stepsReached += "blubba6 ";
                    // AddCustomImage returns the new entry's position, which then becomes the
                    // target of the rename dialog.
                    int newPosition = categoryAdapter.AddCustomImage(newImage);
                    stepsReached += "blubba7 ";

                    // Without a current activity the image is still stored and added to the
                    // adapter, but the grid is not redrawn and no rename dialog opens.
                    if (DalviraActivity.CurrentActivity != null)
                    {
                        // Adapter updates and dialogs have to run on the UI thread, whatever
                        // thread ReceiveImage was called on.
                        DalviraActivity.CurrentActivity.RunOnUiThread(() => 
                            {
                                try
                                {
                                    Logger.Debug(TAG, "ReceiveImage: RunOnUiThread");
                                    categoryAdapter.NotifyDataSetChanged();
                                    stepsReached += "blubba8 ";

                                    DataStorage.WaitIndicator.ShowIndicator(false);
                                    stepsReached += "blubba9: newImage = '" + newImage.userImageText + "', newPosition = " + newPosition + " ";
                                    // Opens the rename dialog at once, so the received image gets
                                    // a word straight away.
                                    RenameReceivedImage(newImage, newPosition);
                                    stepsReached += "blubba10 ";
                                }
                                catch (Exception ex)
                                {
                                    stepsReached += "blubba15 ";
                                    string exMessage = string.Empty;
                                    if (ex.InnerException != null)
                                    {
                                        exMessage = ex.InnerException.Message;
                                    }
                                    // Thrown inside the UI-thread action, so the outer catch of
                                    // this method does not see it.
                                    throw new Exception("ReceiveImage1: " + stepsReached + ", message = " + ex.Message + ", innerMessage = " + exMessage);
                                }
                            }
                        );
                    }
                }
                else
                {
                    Logger.Debug(TAG, "ReceiveImage: pathToImage is empty -> show error message");
                    stepsReached += "blubba11 ";
					// An empty or null path gets the image-not-loaded popup, whose message depends
					// on network availability.
					DataStorage.WaitIndicator.ShowIndicator(false);
                    stepsReached += "blubba12 ";
                    ShowImageNotLoadedPopup();
                    stepsReached += "blubba13 ";
                }
            }
            catch (Exception ex)
            {
                stepsReached += "blubba14 ";
                // Wraps any failure with the step trail and rethrows; the continuation in
                // OnActivityResult turns it into a toast.
                throw new Exception("ReceiveImage2: " + stepsReached + ", message = " + ex.Message);
            }
		}

		//EDIT Function
		private void RenameReceivedImage(DataClasses.UserImages image, int position)
		{
			Logger.Debug(TAG, "RenameReceivedImage");
			// Sets the shared edit target the same way a long press would, so RenameImage and the
			// dialog's handler work on the new image.
			enterWordItem = new DataClasses.CategoryItem(image);
			enterWordPosition = position;
			RenameImage();
		}

		//EDIT Function
		private void ActionBarSettingsClicked(object sender, DialogClickEventArgs args)
		{
			Logger.Debug(TAG, "ActionBarSettingsClicked: which = " + args.Which);

			// Which is compared with menu resource ids, and each match opens a screen through the
			// icon menu.
			switch (args.Which)
			{
				case Resource.Id.menu_donate:
					iconMenu.StartDonationScreen(Application.Context);
					break;
				case Resource.Id.menu_feedback:
					iconMenu.StartFeedbackScreen(Application.Context);
					break;
				case Resource.Id.menu_legalnotice:
					iconMenu.StartLegalNoticeScreen(Application.Context);
					break;
				case Resource.Id.menu_settings:
					iconMenu.StartSettingsScreen(Application.Context);
					break;
			}
		}

		private void CategoryContextMenu(object sender, GridView.ItemLongClickEventArgs args)
		{
			// Records the pressed entry and position as the shared edit target before any menu
			// action runs.
			int currentItemPosition = args.Position;
			Logger.Debug(TAG, "CategoryContextMenu: position = " + currentItemPosition);

			DataClasses.CategoryItem item = categoryAdapter.GetItemOnPosition(currentItemPosition);
			enterWordItem = item;
			enterWordPosition = currentItemPosition;

			var adb = new AlertDialog.Builder(Activity);
			adb.SetTitle(UiTranslations.GetText(125));

			// The list of actions is added only when modifications are allowed; without them the
			// dialog has just the title and the negative button.
			if (DataStorage.AllowModifications)
			{
				if (item.itemType == DataClasses.CategoryItemType.Category)
				{
					Logger.Debug(TAG, "CATEGORY_ITEM, id = " + enterWordItem.subCategory.catId);
					adb.SetItems(ContextMenuFunctions.ContextMenuCategoryItems, ContextCategoryClicked);
					// Marks the entry as stored in the database before edit actions run on it.
					enterWordItem.subCategory.isStoredInDb = true;
				} else if (item.itemType == DataClasses.CategoryItemType.Image)
				{
					Logger.Debug(TAG, "IMAGE_ITEM, id = " + item.image.id);
					adb.SetItems(ContextMenuFunctions.ContextMenuImageItems, ContextImageClicked);
					enterWordItem.image.isStoredInDb = true;
				}
			}

			// The negative button goes to AddNewItemListClicked as well, where its Which value
			// meets no case.
			adb.SetNegativeButton(UiTranslations.GetText(18), AddNewItemListClicked);
			var dialog = adb.Create();
			dialog.Show();
		}

		//EDIT Function
		private void EnterImageWordDialog(DataClasses.CategoryItem item, string title, string oldText)
		{
			Logger.Debug(TAG, "EnterImageWordDialog");
			var adb = new AlertDialog.Builder(Activity);
			adb.SetTitle(title);
			LinearLayout layout = new LinearLayout(Application.Context);
			layout.Orientation = Orientation.Vertical;

			LayoutInflater inflater = (LayoutInflater)Application.Context.GetSystemService(Context.LayoutInflaterService);
			// The inflated layout is expected to have an EditText as its root, which the cast
			// needs; it is kept in a field so the button handler can read the text.
			enterImageWordTextView = (EditText)inflater.Inflate(Resource.Layout.EditImageWordView, null);
			enterImageWordTextView.Text = oldText;
			enterImageWordTextView.SetTextColor(Android.Graphics.Color.Black);
			enterImageWordTextView.SetBackgroundColor(Android.Graphics.Color.Transparent);
			enterImageWordTextView.RequestFocus();
			enterImageWordTextView.InputType = Android.Text.InputTypes.ClassText;
			enterImageWordTextView.ImeOptions = Android.Views.InputMethods.ImeAction.Done;
			layout.AddView(enterImageWordTextView);

			adb.SetView(layout);

			adb.SetNegativeButton(UiTranslations.GetText(18), EnterImageWordDialogClicked);
			adb.SetPositiveButton(UiTranslations.GetText(103), EnterImageWordDialogClicked);
			var dialog = adb.Create();

			// StateVisible asks for the keyboard to open as the dialog appears.
			dialog.Window.SetSoftInputMode(SoftInput.StateVisible);
			dialog.Show();
		}

		//EDIT Function
		private void EnterImageWordDialogClicked(object sender, DialogClickEventArgs args)
		{
			// Also serves as the negative button of ShowYesNoDialog, where its negative branch
			// closes without any change.
			Logger.Debug(TAG, "ShowFilenameDialogClicked: sender type = " + sender.GetType());

			switch ((DialogButtonType)args.Which)
			{
				// Only the positive button renames; it applies the text to enterWordItem.
				case DialogButtonType.Positive:
				{
					string newWord = enterImageWordTextView.Text;
					Logger.Debug(TAG, "ShowFilenameDialogClicked: positiv: filename = " + newWord);

					CategoryImageHelper.RenameItem(enterWordItem, newWord);
					break;
				}
				// Negative returns before the adapter is touched; any other button value falls
				// through to the refresh below without renaming.
				case DialogButtonType.Negative:
					Logger.Debug(TAG, "ShowFilenameDialogClicked: negativ");
					return;
			}

			// Puts the renamed item back at the recorded position and sets the adapter again so
			// the grid redraws.
			categoryAdapter.ReplaceItemAtPosition(enterWordItem, enterWordPosition);
			categoryGrid.Adapter = categoryAdapter;
		}

		//EDIT Function
		private void ShowYesNoDialog(string message, EventHandler<DialogClickEventArgs> yesHandler)
		{
			Logger.Debug(TAG, "ShowYesNoDialog: message = " + message);
			var adb = new AlertDialog.Builder(Activity);

			LinearLayout layout = new LinearLayout(Application.Context);
			layout.Orientation = Orientation.Vertical;

			adb.SetTitle(UiTranslations.GetText(105));

			TextView msgTextView = new TextView(Application.Context);
			msgTextView.SetTextAppearance(Activity, Android.Resource.Style.TextAppearanceLarge);
			msgTextView.Text = message;
			msgTextView.SetTextColor(Android.Graphics.Color.Black);
			msgTextView.SetBackgroundColor(Android.Graphics.Color.Transparent);
			layout.AddView(msgTextView);

			adb.SetView(layout);
			adb.SetNegativeButton(UiTranslations.GetText(96), EnterImageWordDialogClicked);
			// Only the yes button runs the action the caller passes in, such as RemoveItem.
			adb.SetPositiveButton(UiTranslations.GetText(126), yesHandler);
			adb.Show();
		}

		public void ShowArasaacSearchBar(int searchType)
		{
            Logger.Debug(TAG, "start search bar, searchtype = " + searchType);
			Intent myIntent = new Intent(Application.Context, typeof(SearchResultView));
			// The search activity reads the search type and the category id from these extras.
			myIntent.PutExtra("SearchType", searchType);
			myIntent.PutExtra(LmtConstants.BUNDLE_CATID, CatId);
			StartActivity (myIntent);
		}

		private void ShowImageNotLoadedPopup()
		{
			// May be called off the UI thread, for example from ReceiveImage, so the dialog is
			// built on the UI thread.
			Activity.RunOnUiThread(() => 
			{
				AlertDialog.Builder dialog = new AlertDialog.Builder(DalviraActivity.CurrentActivity);
				dialog.SetTitle(UiTranslations.GetText(80));
				// Network state picks the message text only; the title and the button are the same
				// in both cases.
				if (CheckNetwork.IsNetworkAvailable(Application.Context))
				{
					dialog.SetMessage(UiTranslations.GetText(84));
				} 
				else
				{
					dialog.SetMessage(UiTranslations.GetText(85));
				}
				dialog.SetPositiveButton(UiTranslations.GetText(18), (sender, e) => { dialog.Dispose(); });
				dialog.Show();
			});
		}

		private void ReplaceWaitIndicator()
		{
			Logger.Debug(TAG, "ReplaceWaitIndicator");
			// Replaces the shared indicator and wraps it in the Android indicator kept in
			// AndroidClassStorage.
			DataStorage.WaitIndicator = new WaitIndicator();
			AndroidClassStorage.AndroidWaitIndicator = new Core.Droid.AndroidWaitIndicator(DataStorage.WaitIndicator);
		}

        /// <summary>
        /// Static, so a search result can go straight into the shared sentence bar without any
        /// fragment instance.
        /// </summary>
        public static void AddSearchResultToSentenceBar(int imageId, int catId)
		{
            Logger.Debug(TAG, "AddSearchResultToSentenceBar: imageId = " + imageId + ", catId = " + catId);
			// Builds an image entry from the two ids alone; no other fields are set here.
			CategoryImageControllerFragment.SentenceBarContent.AddItemRefresh(new DataClasses.UserImages(imageId, catId));
		}

        private Android.Graphics.Drawables.Drawable GetCurrentCategoryIcon(DataClasses.UserCategories category)
        {
            Android.Graphics.Drawables.BitmapDrawable icon = new Android.Graphics.Drawables.BitmapDrawable();
            // The start category uses a fixed blank icon; every other category loads its own
            // image.
            if (CatId == LmtConstants.START_CATEGORY) {
                icon = GetDefaultIcon();
            } else {
                icon = GetCategoryIcon(category, CatId);
            }
            return icon;
        }

        private Android.Graphics.Drawables.BitmapDrawable GetDefaultIcon()
        {
            // If loading throws, a full garbage collection runs and the load is tried once more; a
            // second failure is passed on to the caller.
            try {
                return (Android.Graphics.Drawables.BitmapDrawable)this.Resources.GetDrawable(Resource.Drawable.Icon_Blank);
            } catch (Exception) {
                GC.Collect(GC.MaxGeneration);
                return (Android.Graphics.Drawables.BitmapDrawable)this.Resources.GetDrawable(Resource.Drawable.Icon_Blank);
            }
        }

        private Android.Graphics.Drawables.BitmapDrawable GetCategoryIcon(DataClasses.UserCategories category, int catId)
        {
            // Stays null when no image bytes are loaded, so the action bar then gets a null icon.
            Android.Graphics.Drawables.BitmapDrawable icon = null;

            DataClasses.UserImages categoryIconImage = CategoryImageHelper.GetCategoryImage(category, catId);
            // Reads the category image's bytes from the large-image path through the shared bitmap
            // handler, which SetHandleBitmaps must have created first.
            byte[] imageByteArray = AndroidClassStorage.CategoryViewHandleBitmaps.LoadImageByteStream(AndroidConstants.LARGE_IMAGE_FILEPATH, categoryIconImage, false);

            if (imageByteArray != null)
            {
                System.IO.MemoryStream imageStream = new System.IO.MemoryStream(imageByteArray);
                // As in GetDefaultIcon, one retry follows a full garbage collection.
                try {
                    icon = new Android.Graphics.Drawables.BitmapDrawable(imageStream);
                } catch (Exception) {
                    GC.Collect(GC.MaxGeneration);
                    // The failed decode has read the stream, so the retry starts at its beginning.
                    imageStream.Position = 0;
                    icon = new Android.Graphics.Drawables.BitmapDrawable(imageStream);
                }
                imageStream.Dispose();
            }
            return icon;
        }

		public override void OnResume()
		{
			base.OnResume();
			// A new adapter is built on every resume, because OnStop cleared the old one and
			// memory callbacks may have replaced it.
			RefreshValuesAfterDestroy();
		}

		private void RefreshValuesAfterDestroy()
		{
			Logger.Debug(TAG, string.Format("RefreshValuesAfterDestroy: CatId = {0}", CatId));

			SetHandleBitmaps();

			categoryAdapter = GetNewCategoryAdapter();
			// Called on the fresh adapter before it is attached to the grid.
			categoryAdapter.EnableDisableText();

			// Rebuilds the options menu, since this fragment's menu depends on CatId.
			DalviraActivity.CurrentActivity.InvalidateOptionsMenu();

			categoryGrid.Adapter = categoryAdapter;
			actionBar.Title = CategoryImageHelper.GetCategoryName(currentCategory);

			// Subscribes the click handlers again; SetClickListener removes the ones added in
			// OnCreateView first.
			SetClickListener ();
		}

		public override void OnStop()
		{
			base.OnStop();
			Logger.Debug(TAG, string.Empty);
			// Drops the cell views and the adapter so their bitmaps can be freed while stopped;
			// the lazy property builds a new adapter on next use.
			categoryGrid.RemoveAllViewsInLayout();
			categoryGrid.Adapter = null;
			categoryAdapter = null;
		}

		/// <summary>
		/// The last handlers added, kept so SetClickListener can remove them. Delegates to the same
		/// method and target compare equal, so removing with a new delegate still works.
		/// </summary>
		EventHandler<GridView.ItemClickEventArgs> oldItemClick = null;
		EventHandler<GridView.ItemLongClickEventArgs> oldLongItemClick = null;

		private void SetClickListener()
		{
			// Removes the previous handlers first, so repeated calls never leave the same handler
			// subscribed twice.
			if (oldLongItemClick != null)
			{
				categoryGrid.ItemLongClick -= oldLongItemClick;
			}
			if (oldItemClick != null)
			{
				categoryGrid.ItemClick -= oldItemClick;
			}

			categoryGrid.ItemClick += HandleMainGridClick;
			oldItemClick = HandleMainGridClick;

			// Whether modifications are allowed is read on each call, so a change of this setting
			// takes effect at the next OnCreateView or OnResume.
			if (DataStorage.AllowModifications)
			{
				categoryGrid.ItemLongClick += CategoryContextMenu;
				oldLongItemClick = CategoryContextMenu;
			}
			else
			{
				categoryGrid.ItemLongClick += HandleMainGridClick;
				oldLongItemClick = HandleMainGridClick;
			}
		}

		public override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			Logger.Debug(TAG, "OnActivityResult: catId = " + CatId);
            // Only gallery and camera results are handled; other request codes return at once.
            if (requestCode != AndroidConstants.REQUESTCODE_GET_GALLERY_IMAGE && requestCode != AndroidConstants.REQUESTCODE_GET_NEW_PHOTO)
            {
                Logger.Debug(TAG, "OnActivityResult: unknown requestCode! Do nothing!");
                return;
            }
            if (resultCode == Result.Canceled)
            {
                Logger.Debug(TAG, "OnActivityResult: user did cancel, do nothing");
                return;
            }
			try 
            {
				// The continuation runs on the captured synchronization context, so ReceiveImage
				// runs on the calling thread. The surrounding try does not see what fails inside
				// it (lookup or import), so the continuation shows that failure itself.
				data.GetMediaFileExtraAsync(Application.Context).
				ContinueWith (task => {
                        // Reading task.Result throws when the lookup failed, so this catch reports
                        // a lookup failure as well as any failure in ReceiveImage.
                        try
                        {
						    Logger.Debug(TAG, "OnActivityResult: path = " + task.Result.Path);
						    ReceiveImage(task.Result.Path);
                        } catch (Exception e)
                        {
                            Core.Droid.ShowToast.Show (UiTranslations.GetText(218) + e.Message, ToastLength.Long);
                        }
					}, 
					TaskScheduler.FromCurrentSynchronizationContext()
				);
			} catch (Exception e) {
				Core.Droid.ShowToast.Show (UiTranslations.GetText(218) + e.Message, ToastLength.Long);
			}
		}

		public override void OnLowMemory()
		{
			HandleLowMemory();
			base.OnLowMemory();
		}

		public override void OnTrimMemory (Android.Content.TrimMemory level)
		{
            // Only the Complete level runs the full clean-up and then builds one more adapter;
            // every other level only forces a garbage collection.
            if (level == Android.Content.TrimMemory.Complete) {
                HandleLowMemory();
                categoryAdapter = GetNewCategoryAdapter();
                categoryGrid.Adapter = categoryAdapter;
            } else {
                GC.Collect(GC.MaxGeneration);
            }
			base.OnTrimMemory (level);
		}

		private void HandleLowMemory()
		{
			Logger.Debug(TAG, "HandleLowMemory start");
            // The cache is shrunk first, then a new adapter replaces the old one so the old one's
            // references can be collected.
            FreeImageMemory();
            categoryAdapter = GetNewCategoryAdapter();
            categoryGrid.Adapter = categoryAdapter;
            GC.Collect(GC.MaxGeneration);
			Logger.Debug(TAG, "HandleLowMemory finished");
		}

        public static void FreeImageMemory()
        {
            Logger.Debug(TAG, "FreeImageMemory");
			// Works on the shared static handler, so the cache shrinks for every category
			// fragment.
			HandleBitmaps cachingHandler = AndroidClassStorage.CategoryViewHandleBitmaps;
            Logger.Debug(TAG, "FreeImageMemory: cacheSize = " + LmtConstants.IMAGE_CACHE_SIZE);
            if (cachingHandler != null)
            {
                // The cache is resized only when a handler exists; the sentence bar is refreshed
                // only when it exists.
                cachingHandler.ChangeCacheSize(LmtConstants.IMAGE_CACHE_SIZE);
            }
            if (CategoryImageControllerFragment.SentenceBarContent != null)
            {
                CategoryImageControllerFragment.SentenceBarContent.Refresh();
            }

            Logger.Debug(TAG, "FreeImageMemory finished");
        }
	}
}
