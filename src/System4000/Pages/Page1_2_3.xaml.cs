namespace System4000.Pages
{
	// Page1_2_3
	public partial class Page1_2_3 : System.Windows.Controls.Page, System.Windows.Markup.IComponentConnector
	{
		private GMT4000Window.DataSet dataSetItemForward; // DataSetItem_Forwad

		private GMT4000Window.DataSet dataSetItemBackward; // DataSetItem_Backwad

		private System.Collections.ObjectModel.ObservableCollection<GMT4000Window.DataSet> dataSetListKey; // DataSetList_KEY

        public Page1_2_3(GMT4000Window.DataSet _dataSetItem, System.Collections.ObjectModel.ObservableCollection<GMT4000Window.DataSet> _dataSetListKEY)
		{
            Singletons.StaticHolder0682.c9dc57f1eada42d8ddc24cb384e491d28(this);

            Singletons.MixedHolder027.c9dc57f1eada42d8ddc24cb384e491d28(this, this);

            Singletons.ServiceHolder1292.c9dc57f1eada42d8ddc24cb384e491d28(this, _dataSetItem);

            this.dataSetListKey = _dataSetListKEY;

            Singletons.ConnectorEventRegistry.c9dc57f1eada42d8ddc24cb384e491d28(this, new System.Windows.RoutedEventHandler(this.NavigationPage_Loaded));

            _ = Singletons.SharedHolder0812.ccbe6c0b6b3ad96a9f5a30d2c58368207(Singletons.CommandBindingsOwner.c9dc57f1eada42d8ddc24cb384e491d28(this),
                new System.Windows.Input.CommandBinding(Singletons.Updater.c9dc57f1eada42d8ddc24cb384e491d28(), this.BrowseForward, this.CanBrowseForward));

            _ = Singletons.SharedHolder0812.ccbe6c0b6b3ad96a9f5a30d2c58368207(Singletons.CommandBindingsOwner.c9dc57f1eada42d8ddc24cb384e491d28(this),
                new System.Windows.Input.CommandBinding(Singletons.ServiceHolder130.c9dc57f1eada42d8ddc24cb384e491d28(), this.BrowseBack, this.CanBrowseBack));


            if (System.Linq.Enumerable.Any(_dataSetListKEY, this.SelectsFirstOption))
            {
                Singletons.RenderRoot.ccbe6c0b6b3ad96a9f5a30d2c58368207(this.FirstRadioButton, CoreHelpers.ConstantValues.cf8e46887a7e6958970ce6eaf52ab5ffa(180928) != 0);

                Singletons.DefaultHolder03.ccbe6c0b6b3ad96a9f5a30d2c58368207(Singletons.SingletonHolder0799.c9dc57f1eada42d8ddc24cb384e491d28(this),
                    CoreHelpers.ConstantValues.cf8e46887a7e6958970ce6eaf52ab5ffa(180932) != 0
                );
            }

            else if (System.Linq.Enumerable.Any(_dataSetListKEY, this.SelectsSecondOption))
            {
                Singletons.RenderRoot.ccbe6c0b6b3ad96a9f5a30d2c58368207(this.SecondRadioButton, CoreHelpers.ConstantValues.cf8e46887a7e6958970ce6eaf52ab5ffa(180936) != 0);

                Singletons.DefaultHolder03.ccbe6c0b6b3ad96a9f5a30d2c58368207(Singletons.SingletonHolder0799.c9dc57f1eada42d8ddc24cb384e491d28(this),
                    CoreHelpers.ConstantValues.cf8e46887a7e6958970ce6eaf52ab5ffa(180940) != 0
                );
            }
        }

		public GMT4000Window.DataSet DataSetItem_Forwad { 
            get => dataSetItemForward; 
            set => dataSetItemForward = value; 
        }
		public GMT4000Window.DataSet DataSetItem_Backwad { 
            get => dataSetItemBackward; 
            set => dataSetItemBackward = value; 
        }

		#region Browsen
		private void CanBrowseForward(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        => Singletons.StaticHolder1155.ccbe6c0b6b3ad96a9f5a30d2c58368207(e, CoreHelpers.ConstantValues.cf8e46887a7e6958970ce6eaf52ab5ffa(180880) != 0);

		private void BrowseForward(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
		{
            Singletons.SharedHolder0154.ccbe6c0b6b3ad96a9f5a30d2c58368207(Singletons.SingletonHolder0799.c9dc57f1eada42d8ddc24cb384e491d28(this), CoreHelpers.ConstantValues.cf8e46887a7e6958970ce6eaf52ab5ffa(180884) != 0);
            System.Windows.Window window = Singletons.CastToWindow.Cast(Singletons.RegistryEtaTwo.c9dc57f1eada42d8ddc24cb384e491d28(this));
            Singletons.Holder033.ccbe6c0b6b3ad96a9f5a30d2c58368207(window);
        }
		private void CanBrowseBack(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        => Singletons.StaticHolder1155.ccbe6c0b6b3ad96a9f5a30d2c58368207(e, CoreHelpers.ConstantValues.cf8e46887a7e6958970ce6eaf52ab5ffa(180888) != 0);

		private void BrowseBack(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
		#endregion Browsen

		private void NavigationPage_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            Singletons.CacheBuffer.ccbe6c0b6b3ad96a9f5a30d2c58368207(Singletons.SharedHolder51.c9dc57f1eada42d8ddc24cb384e491d28(this), this.NavigationService_Navigating);
            Singletons.StaticHolder0856.ccbe6c0b6b3ad96a9f5a30d2c58368207(Singletons.SharedHolder51.c9dc57f1eada42d8ddc24cb384e491d28(this), this.NavigationService_Navigating);
        }
        private bool SelectsSecondOption(GMT4000Window.DataSet dataSet) 
            => ((Singletons.StaticHolder1045.ccbe6c0b6b3ad96a9f5a30d2c58368207(dataSet)
                != Singletons.StaticHolder1045.ccbe6c0b6b3ad96a9f5a30d2c58368207(Singletons.SingletonHolder0799.c9dc57f1eada42d8ddc24cb384e491d28(this)))
            ? CoreHelpers.ConstantValues.cf8e46887a7e6958970ce6eaf52ab5ffa(180924)
            : (((Singletons.DataSetFlagReader.ccbe6c0b6b3ad96a9f5a30d2c58368207(dataSet) ? 1 : 0)
                == CoreHelpers.ConstantValues.cf8e46887a7e6958970ce6eaf52ab5ffa(180920)) ? 1 : 0)) != 0;

		/// <summary>
		/// Another data set of the same number that is a key function preselects the first
		/// option.
		/// </summary>
		private bool SelectsFirstOption(GMT4000Window.DataSet dataSet)
		{
			return dataSet.Number == DataSetItem_Forwad.Number && dataSet.IsKeyFunction;
		}

		private void NavigationService_Navigating(object sender, System.Windows.Navigation.NavigatingCancelEventArgs e)
		{
			GMT4000Window.PageNavigating(this, NavigationService_Navigating, e);
		}
    }
}
