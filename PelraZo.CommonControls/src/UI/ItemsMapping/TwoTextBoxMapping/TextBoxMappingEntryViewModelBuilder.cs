/*
 * Produces mapping-entry view models that share one event aggregator, and gives blank entries the
 * builder's source and target watermark prompts.
 */
using Ac.Mui;
using Prism.Events;

namespace PelraZo.CommonControls.UI.ItemsMapping.TwoTextBoxMapping {
	public class TextBoxMappingEntryViewModelBuilder {
		IEventAggregator? _eventAggregator;
		public string EmptyWaterMarkSource { get; set; } = Localization.GetString("globalCaptionSourceNameMap", "Please enter source name");
		public string EmptyWaterMarkTarget { get; set; } = Localization.GetString("globalCaptionTargetNameMap", "Please enter target name");
		public TextBoxMappingEntryViewModelBuilder(IEventAggregator? eventAggregator, string? emptyWaterMarkSource, string? emptyWaterMarkTarget)
		{
			_eventAggregator = eventAggregator;
			// Field initializers run before this body, so a null argument keeps the localized
			// default caption, while any non-null string, even an empty one, replaces it.
			EmptyWaterMarkSource = emptyWaterMarkSource ?? EmptyWaterMarkSource;
			EmptyWaterMarkTarget = emptyWaterMarkTarget ?? EmptyWaterMarkTarget;
		}
		public TextBoxMappingEntryViewModel Build(string uid, string source, string target) {
			return TextBoxMappingEntryViewModel.Create(uid, source, target).SetEventAggregator(_eventAggregator);
		}
		/// <summary>
		/// Only this path copies the builder's watermark texts onto the entry; Build does not set
		/// them.
		/// </summary>
		public TextBoxMappingEntryViewModel Empty() {
			TextBoxMappingEntryViewModel entry = TextBoxMappingEntryViewModel.Empty(_eventAggregator);
			entry.EmptyWaterMarkSource = EmptyWaterMarkSource;
			entry.EmptyWaterMarkTarget = EmptyWaterMarkTarget;
			return entry;
		}
	}
}
