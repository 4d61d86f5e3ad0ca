using PelraZo.Wpf.Extensions.Base;
using Prism.Events;

namespace PelraZo.CommonControls.UI.ItemsMapping.TwoTextBoxMapping {
	/// <summary>
	/// One row of a two-text-box mapping: a source name mapped to a target name.
	/// </summary>
	public class TextBoxMappingEntryViewModel : BindableBase {
		IEventAggregator? _eventAggregator;
		string _uid;
		string _source;
		string _target;
		string _emptyWaterMarkSource;
		string _emptyWaterMarkTarget;

		public string Uid { get => _uid; set => SetProperty(ref _uid, value); }
		public string Source { get => _source; set => SetProperty(ref _source, value); }
		public string Target { get => _target; set => SetProperty(ref _target, value); }
		public string EmptyWaterMarkSource { get => _emptyWaterMarkSource; set => SetProperty(ref _emptyWaterMarkSource, value); }
		public string EmptyWaterMarkTarget { get => _emptyWaterMarkTarget; set => SetProperty(ref _emptyWaterMarkTarget, value); }

		public static TextBoxMappingEntryViewModel Create(string uid, string source, string target) {
			return new TextBoxMappingEntryViewModel { Uid = uid, Source = source, Target = target };
		}

		/// <summary>
		/// A new row with its own uid and no source or target yet.
		/// </summary>
		public static TextBoxMappingEntryViewModel Empty(IEventAggregator? eventAggregator) {
			return Create(System.Guid.NewGuid().ToString(), string.Empty, string.Empty).SetEventAggregator(eventAggregator);
		}

		public TextBoxMappingEntryViewModel SetEventAggregator(IEventAggregator? eventAggregator) {
			_eventAggregator = eventAggregator;
			return this;
		}
	}
}
