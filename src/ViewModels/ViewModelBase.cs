/*
 * Base view model shared by the study pages: it holds the injected navigation, dialog, device and
 * translation services, the text properties common to every page, and the navigation flow. A
 * navigation command with a page name either shows the instructions or navigates, depending on a
 * persisted ShowInstructable setting; confirming turns that setting off and navigates, and an
 * empty name goes back. IsLoading marks a navigation in progress and blocks further navigation
 * commands. The lifecycle interface members have empty or permissive defaults that subclasses can
 * override.
 */
using Prism.AppModel;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using OnlyOneName.Models;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using OnlyOneName.Helpers;
using System.Collections.Generic;
using OnlyOneName.Interfaces;

namespace OnlyOneName.ViewModels
{
  public class ViewModelBase : BindableBase, IActiveAware, INavigationAware, INavigatedAware, INavigatingAware, IDestructible, IConfirmNavigation, IConfirmNavigationAsync, IApplicationLifecycleAware, IPageLifecycleAware
  {
    string _title;
    bool _isLoading;

    string _loadingText;
    string _pageTopic;
    string _navButtonText;
    string _nextPage;
    string _pageOf;
    /// <summary>
    /// Starts false on each instance; the persisted value is read in OnNavButtonCommand, not here.
    /// </summary>
    bool _showInstructable;

    string _swipeLeft;
    string _pointUp;
    string _swipeRight;
    string _swipeTo;
    string _navigate;
    string _instructable;
    string _confirmButtonText;

    /// <summary>
    /// Services are protected get-only properties so derived view models can read them, as the
    /// study pages do in InitializeData.
    /// </summary>
    protected IPageDialogService _pageDialogService { get; }
    protected IDeviceService _deviceService { get; }
    protected INavigationService _navigationService { get; }
    protected ITranslationService _languageService { get; }

    /// <summary>
    /// Each access returns the shared settings store, so values written through it are seen by
    /// every instance and kept across app runs.
    /// </summary>
    static ISettings AppSettings => CrossSettings.Current;

    

    public ViewModelBase(
      INavigationService navigationService,
      IPageDialogService pageDialogService,
      IDeviceService deviceService,
      ITranslationService languageService)
    {
      _pageDialogService = pageDialogService;
      _deviceService = deviceService;
      _navigationService = navigationService;
      _languageService = languageService;

      // Both commands take the target page name as their string parameter.
      NavButtonCommand = new DelegateCommand<string>(OnNavButtonCommand);
      ConfirmCommand = new DelegateCommand<string>(OnConfirmCommand);
    }

    public ICommand NavButtonCommand { get; }
    public ICommand ConfirmCommand { get; }

    public string Title
    {
      get => _title;
      set
      {
        if (string.Equals(_title, value, StringComparison.Ordinal))
          return;
        SetProperty(ref _title, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(Title));
      }
    }

    public bool IsLoading
    {
      get => _isLoading;
      set
      {
        // Writes the field directly instead of using SetProperty; the guard above is what keeps
        // equal values silent.
        if (_isLoading == value)
          return;

        _isLoading = value;
        OnPropertyChanged(nameof(IsLoading));
        RaisePropertyChanged();
      }
    }

    public string LoadingText
    {
      get => _loadingText;
      set
      {
        if (string.Equals(_loadingText, value, StringComparison.Ordinal))
          return;

        _loadingText = value;
        OnPropertyChanged(nameof(LoadingText));
        RaisePropertyChanged(nameof(IsLoading));
      }
    }

    public static string Language
    {
      // Static and stored under the key "Language"; returns "English" until a value has been
      // saved.
      get => AppSettings.GetValueOrDefault(nameof(Language), "English");
      set
      {
        AppSettings.AddOrUpdateValue(nameof(Language), value);
      }
    }

    public string PageTopic
    {
      get => _pageTopic;
      set
      {
        if (string.Equals(_pageTopic, value, StringComparison.Ordinal))
          return;

        SetProperty(ref _pageTopic, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(PageTopic));
      }
    }

    public string NavButtonText
    {
      get => _navButtonText;
      set
      {
        if (string.Equals(_navButtonText, value, StringComparison.Ordinal))
          return;

        SetProperty(ref _navButtonText, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(NavButtonText));
      }
    }

    public string NextPage
    {
      get => _nextPage;
      set
      {
        if (string.Equals(_nextPage, value, StringComparison.Ordinal))
          return;

        SetProperty(ref _nextPage, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(NextPage));
      }
    }

    public string PageOf
    {
      get => _pageOf;
      set
      {
        if (string.Equals(_pageOf, value, StringComparison.Ordinal))
          return;

        SetProperty(ref _pageOf, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(PageOf));
      }
    }

    public bool ShowInstructable
    {
      get => _showInstructable;
      set
      {
        if (_showInstructable == value)
            return;

        // Persists the new value before updating the field; the early return above means the store
        // is written only on a real change.
        AppSettings.AddOrUpdateValue(nameof(ShowInstructable), value);
        
        SetProperty(ref _showInstructable, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(ShowInstructable));
      }
    }
    public string SwipeLeft
    {
      get => _swipeLeft;
      set
      {
        if (string.Equals(_swipeLeft, value, StringComparison.Ordinal))
          return;

        SetProperty(ref _swipeLeft, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(SwipeLeft));
      }
    }

    public string PointUp
    {
      get => _pointUp;
      set
      {
        if (string.Equals(_pointUp, value, StringComparison.Ordinal))
          return;

        SetProperty(ref _pointUp, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(PointUp));
      }
    }

    public string SwipeRight
    {
      get => _swipeRight;
      set
      {
        if (string.Equals(_swipeRight, value, StringComparison.Ordinal))
          return;

        SetProperty(ref _swipeRight, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(SwipeRight));
      }
    }

    public string SwipeTo
    {
      get => _swipeTo;
      set
      {
        if (string.Equals(_swipeTo, value, StringComparison.Ordinal))
          return;

        SetProperty(ref _swipeTo, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(SwipeTo));
      }
    }

    public string Navigate
    {
      get => _navigate;
      set
      {
        if (string.Equals(_navigate, value, StringComparison.Ordinal))
          return;

        SetProperty(ref _navigate, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(Navigate));
      }
    }
    public string Instructable
    {
      get => _instructable;
      set
      {
        if (string.Equals(_instructable, value, StringComparison.Ordinal))
          return;

        SetProperty(ref _instructable, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(Instructable));
      }
    }

    public string ConfirmButtonText
    {
      get => _confirmButtonText;
      set
      {
        if (string.Equals(_confirmButtonText, value, StringComparison.Ordinal))
          return;

        SetProperty(ref _confirmButtonText, value);
        RaisePropertyChanged();
        OnPropertyChanged(nameof(ConfirmButtonText));
      }
    }

    async void OnNavButtonCommand(string page)
    {
      // Ignores taps while PerformNavigation runs, since it keeps IsLoading true until
      // NavigateAsync completes.
      if (IsLoading)
        return;

      
      if (!string.IsNullOrEmpty(page)) {
        // Reads the persisted flag, which is true when never set. First tap with a page name:
        // nothing is stored, so ShowInstructable becomes true and no navigation happens yet; after
        // a confirm has stored false, later taps navigate at once.
        if (AppSettings.GetValueOrDefault(nameof(ShowInstructable), true))
            ShowInstructable = true;
        else
            PerformNavigation(page);
      }
      else
      {
        // A null or empty page means go back; any exception from GoBackAsync is discarded, so this
        // async void handler does not rethrow it.
        try
        {
          await _navigationService.GoBackAsync();
        }
        catch { }
      }      
    }

    void OnConfirmCommand(string page)
    {
        // Setting false also writes false to settings through the setter, which is what makes
        // later nav taps skip the instructions.
        ShowInstructable = false;
        PerformNavigation(page);
    }

    async void PerformNavigation(string page)
    {
        // Fixed English text, not taken from the translation service.
        LoadingText = "Loading Study...";

        // Set before awaiting, so OnNavButtonCommand rejects further taps during both the delay
        // and the navigation.
        IsLoading = true;
        // The short delay yields control so bound views can react to IsLoading before navigation
        // starts.
        await Task.Delay(100);
        await _navigationService.NavigateAsync(page);
        // Reached only after NavigateAsync completes without throwing.
        IsLoading = false;
    }

    /// <summary>
    /// Callers cannot await the alert or observe its completion, because the wrapper is async void.
    /// </summary>
    protected async void NotifyUserAsync(string title, string message, string ack) => await _pageDialogService.DisplayAlertAsync(title, message, ack);

    public bool IsActive
    {
      get => _isActive;
      set
      {
        if (_isActive == value)
          return;

        // The field is updated before OnIsActiveChanged, so listeners and hooks read the new
        // value.
        _isActive = value;
        OnIsActiveChanged();
        OnPropertyChanged(nameof(IsActive));
      }
    }

    bool _isActive;
    public event EventHandler IsActiveChanged;

    void OnIsActiveChanged()
    {
      // Event listeners run before the OnIsActive or OnIsNotActive hook.
      IsActiveChanged?.Invoke(this, EventArgs.Empty);
      if (IsActive)
      {
        OnIsActive();
      }
      else
      {
        OnIsNotActive();
      }
    }
    /// <summary>
    /// Empty hooks for subclasses; the base class does nothing on activation changes.
    /// </summary>
    protected virtual void OnIsActive() { }
    protected virtual void OnIsNotActive() { }

    public virtual void OnNavigatingTo(NavigationParameters parameters) { }
    public virtual void OnNavigatedTo(NavigationParameters parameters) { }
    public virtual void OnNavigatedFrom(NavigationParameters parameters) { }
    public virtual void Destroy() { }
    /// <summary>
    /// Permits every navigation by default.
    /// </summary>
    public virtual bool CanNavigate(NavigationParameters parameters) => true;
    /// <summary>
    /// Delegates to CanNavigate, so overriding only the synchronous check also governs the async
    /// path.
    /// </summary>
    public virtual Task<bool> CanNavigateAsync(NavigationParameters parameters) => Task.FromResult(CanNavigate(parameters));
    public virtual void OnResume() { }
    public virtual void OnSleep() { }
    public virtual void OnAppearing() { }
    public virtual void OnDisappearing() { }
  }
}
