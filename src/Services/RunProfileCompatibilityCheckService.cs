/*
 * Decides whether several run profiles can be combined into one, and builds that combined profile.
 * The public methods take either run profiles or assay profile keys. Keys are loaded through the
 * repository and reduced to their run profiles, and every path ends in the static
 * MergeRunProfiles. That method checks profile-wide compatibility first, then merges channel
 * setups, then merges entry by entry according to each entry's exact type. Incompatibility is
 * signalled by a thrown RalsatraException, which the public methods turn into false or null, while
 * persistence failures are rethrown as PersistenceException with a fixed message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elvarel.Infrastructure.Interfaces;
using Elvarel.Infrastructure.Resources;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Assay;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity.InterceptionExtension;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Services;
using Ralsatra.ApplicationFramework.Foundation.Utility;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Elvarel.Infrastructure.Services
{
   public class RunProfileCompatibilityCheckService : ServiceBase, IRunProfileCompatibilityCheckService
   {
      /// <summary>
      /// Used only to load assay profiles by key in MergeRunProfilesOfAssayProfiles; merging plain
      /// run profiles needs no repository.
      /// </summary>
      readonly IAssayProfileRepository assayProfileRepository;

      public RunProfileCompatibilityCheckService( IEventAggregator eventAggregator, IRalsatraLoggerFacade logger, IAssayProfileRepository assayProfileRepository )
         : base( eventAggregator, logger )
      {
         this.assayProfileRepository = assayProfileRepository;
      }

      /// <summary>
      /// The Tag attribute lets Unity interception policies that match the ServiceCall tag wrap
      /// this method; each public method here carries the same tag.
      /// </summary>
      [Tag( "ServiceCall" )]
      public bool CanMergeRunProfiles( IEnumerable<RunProfile> runProfiles, RunProfile newRunProfile )
      {
         // Existing profiles come first and the new one last, so the first existing profile
         // becomes the base of the merge and supplies any channel setup names that others share.
         // With no existing profiles the list holds only the new profile, which the single-profile
         // shortcut returns, so the result is true.
         var profilesToCheck = new List<RunProfile>();
         profilesToCheck.AddRange( runProfiles );
         profilesToCheck.Add( newRunProfile );

         bool result = false;
         try
         {
            // The merged profile is discarded; only whether merging succeeded matters here.
            if ( RunProfileCompatibilityCheckService.MergeRunProfiles( profilesToCheck ) != null ) result = true;
         }
         catch ( RalsatraException e )
         {
            // Persistence errors are passed on, wrapped with a fixed message. Any other
            // RalsatraException means the profiles are incompatible.
            if ( e.IsOrContainsExceptionOfType<PersistenceException>() )
               throw new PersistenceException( new FixedValueRalsatraMessage( TechnicalMessages.Persistence_Error ), e );
            result = false;
         }
         return result;
      }

      [Tag( "ServiceCall" )]
      public RunProfile MergeRunProfiles( IEnumerable<AssayProfileKey> assayProfileKeys )
      {
         try
         {
            // Persistence errors are rethrown wrapped, and other RalsatraExceptions are logged and
            // yield null, the same policy as in the method called here.
            return MergeRunProfilesOfAssayProfiles( assayProfileKeys );
         }
         catch ( RalsatraException e )
         {
            if ( e.IsOrContainsExceptionOfType<PersistenceException>() )
               throw new PersistenceException( new FixedValueRalsatraMessage( TechnicalMessages.Persistence_Error ), e );
            Logger.Log( RalsatraLogCategory.Error, e );
            return null;
         }
      }

      [Tag( "ServiceCall" )]
      public RunProfile MergeRunProfilesOfAssayProfiles( IEnumerable<AssayProfileKey> assayProfileKeys )
      {
         var assayProfiles = new List<AssayProfile>();

         try
         {
            // Profiles are loaded in key order, so the first key supplies the base profile whose
            // settings and same-named channel setups are kept.
            foreach ( AssayProfileKey assayProfileKey in assayProfileKeys )
            {
               assayProfiles.Add( assayProfileRepository.GetByNameVersionAndMode( assayProfileKey ) );
            }
            // Select is lazy and the merge enumerates it several times, but each pass only reads
            // RunProfile from the already loaded list and makes no further repository calls.
            return MergeRunProfiles( assayProfiles.Select( assayProfile => assayProfile.RunProfile ) );
         }
         catch ( RalsatraException e )
         {
            if ( e.IsOrContainsExceptionOfType<PersistenceException>() )
               throw new PersistenceException( new FixedValueRalsatraMessage( TechnicalMessages.Persistence_Error ), e );
            Logger.Log( RalsatraLogCategory.Error, e );
            return null;
         }
      }

      static RunProfile MergeRunProfiles( IEnumerable<RunProfile> runProfiles )
      {
         // A single profile is returned as the same instance, without cloning or checks. An empty
         // sequence makes First throw InvalidOperationException, which the RalsatraException
         // handlers do not catch.
         if ( runProfiles.Count() == 1 ) return runProfiles.First();

         // The base is a clone of the first profile, so the channel setup and entry merges below
         // change the clone rather than the caller's first profile.
         RunProfile merged = runProfiles.First().DeepCloneWithoutPersistenceInformation();

         // This check runs before the entry loop because equal entry counts and exact types across
         // profiles guarantee that index i exists in every profile and that each as-cast below
         // yields a non-null entry.
         if ( !RunProfilesCompatible( runProfiles ) )
            throw new RalsatraException( new RalsatraMessage( ErrorMessages.MessageKeys.RunProfileCompatibilityCheck_NotCyclingCompatible ) );

         // Setups are merged by name, and the first profile's setup wins. Setups from other
         // profiles are added, as clones, only for names not yet present.
         MergeChannelSetup( merged, runProfiles );

         // Each position is merged across all profiles by the type found in the base. For example,
         // entries [Hold, Cycling, Melt] in every profile give a merged hold, cycling and melt
         // entry at the same three positions.
         for ( int i = 0; i < merged.RunProfileEntries.Count; ++i )
         {
            if ( merged.RunProfileEntries[i].GetType() == typeof ( CyclingRunProfileEntry ) )
            {
               List<CyclingRunProfileEntry> entriesToMerge = runProfiles
                  .Select( runProfile => runProfile.RunProfileEntries[i] as CyclingRunProfileEntry )
                  .ToList();
               merged.RunProfileEntries[i] = MergeCyclingRunProfileEntries( entriesToMerge );
            }
            else if ( merged.RunProfileEntries[i].GetType() == typeof ( HoldRunProfileEntry ) )
            {
               List<HoldRunProfileEntry> entriesToMerge = runProfiles
                  .Select( runProfile => runProfile.RunProfileEntries[i] as HoldRunProfileEntry )
                  .ToList();
               // The hold merge returns the first profile's own entry instance rather than a
               // clone, so the merged profile shares that entry object with the first input
               // profile.
               merged.RunProfileEntries[i] = MergeHoldRunProfileEntries( entriesToMerge );
            }
            else if ( merged.RunProfileEntries[i].GetType() == typeof ( MeltRunProfileEntry ) )
            {
               List<MeltRunProfileEntry> entriesToMerge = runProfiles
                  .Select( runProfile => runProfile.RunProfileEntries[i] as MeltRunProfileEntry )
                  .ToList();
               merged.RunProfileEntries[i] = MergeMeltRunProfileEntrys( entriesToMerge );
            }
            else
            {
               // Reached for any entry type other than the three handled, including subclasses of
               // them, because the tests compare exact types.
               throw new RalsatraException( new RalsatraMessage( ErrorMessages.MessageKeys.RunProfileCompatibilityCheck_UnsupportedRunProfileEntryType ) );
            }
         }

         return merged;
      }

      /// <summary>
      /// Adds to master every setup whose name it does not yet contain, scanning profiles in order,
      /// so the first profile to use a name supplies that setup. The first profile's own setups are
      /// already in the clone and are skipped. For example, A{X,Y} and B{Y,Z} give X and Y from A
      /// plus a clone of Z.
      /// </summary>
      static void MergeChannelSetup( RunProfile master, IEnumerable<RunProfile> runProfiles )
      {
         foreach ( RunProfile runProfile in runProfiles )
         {
            foreach ( ChannelSetup channelSetup in runProfile.ChannelSetups )
            {
               if ( !master.ChannelSetups.Any( setup => setup.Name == channelSetup.Name ) )
               {
                  master.ChannelSetups.Add( channelSetup.DeepCloneWithoutPersistenceInformation() );
               }
            }
         }
      }

      /// <summary>
      /// Profile-level test covering equal entry counts, the same exact entry type at each
      /// position, equal auto-gain flags and temperature, and consistent channel setups. Per-entry
      /// values such as durations are checked later, by the type-specific merges.
      /// </summary>
      static bool RunProfilesCompatible( IEnumerable<RunProfile> runProfiles )
      {
         var master = runProfiles.First();

         if ( !runProfiles.All( profile => profile.RunProfileEntries.Count == master.RunProfileEntries.Count ) ) return false;

         for ( int i = 0; i < master.RunProfileEntries.Count; i++ )
         {
            if ( !runProfiles.All( entry => entry.RunProfileEntries[i].GetType() == master.RunProfileEntries[i].GetType() ) ) return false;
         }

         foreach ( RunProfile profile in runProfiles )
         {
            if ( ( master.AutoGainBefore != profile.AutoGainBefore ) || ( master.AutoGainTemperature != profile.AutoGainTemperature )
                 || ( master.SetAutoGainTemperature != profile.SetAutoGainTemperature ) )
            {
               return false;
            }
         }

         IEnumerable<IRalsatraObservableList<ChannelSetup>> channelSetups = runProfiles.Select( runProfile => runProfile.ChannelSetups );
         // By this point the auto-gain flags are equal in all profiles, so the base's flags decide
         // for every profile whether setups compare auto-gain settings or plain gains.
         bool checkAutogain = master.AutoGainBefore || master.SetAutoGainTemperature;
         // Only the base's entries are passed, since entry types already match in every profile.
         IRalsatraObservableList<RunProfileEntry> runProfileEntries = master.RunProfileEntries;
         return ChannelSetupCompatible( channelSetups, runProfileEntries, checkAutogain );
      }

      static bool ChannelSetupCompatible( IEnumerable<IRalsatraObservableList<ChannelSetup>> channelSetups,
                                          IRalsatraObservableList<RunProfileEntry> runProfileEntries, bool checkAutogain )
      {
         // Holds the first setup seen for each name; each later setup with that name is compared
         // with this one, not with the others.
         var addedSetups = new Dictionary<string, ChannelSetup>();

         foreach ( IRalsatraObservableList<ChannelSetup> setups in channelSetups )
         {
            foreach ( ChannelSetup setup in setups )
            {
               if ( addedSetups.ContainsKey( setup.Name ) )
               {
                  // Same-named setups must agree on source, detector and their units in either
                  // gain mode.
                  if ( ( addedSetups[setup.Name].Source != setup.Source ) ||
                       ( addedSetups[setup.Name].SourceUnit != setup.SourceUnit ) ||
                       ( addedSetups[setup.Name].Detector != setup.Detector ) ||
                       ( addedSetups[setup.Name].DetectorUnit != setup.DetectorUnit ) )
                  {
                     return false;
                  }
                  if ( checkAutogain && !AreAutoGainSettingsCompatible( addedSetups[setup.Name].AutoGain, setup.AutoGain ) )
                  {
                     return false;
                  }
                  // A gain difference is tolerated only when a gain-optimizing melt step uses this
                  // setup. For example, gains 5 and 7 under one name pass only in that case.
                  if ( !checkAutogain && ( addedSetups[setup.Name].Gain != setup.Gain ) && !IsMeltStepWithGainOptimization( runProfileEntries, setup ) )
                  {
                     return false;
                  }
               }
               else
               {
                  addedSetups.Add( setup.Name, setup );
               }
            }
         }
         return true;
      }

      static bool IsMeltStepWithGainOptimization( IRalsatraObservableList<RunProfileEntry> runProfileEntries, ChannelSetup channelSetup )
      {
         // Finds the first melt entry whose acquisition keys name the setup, and is true only if
         // that entry also has a Melt-type key and gain optimization on. The flags are overwritten
         // for each melt entry, so after the break they describe the referencing entry. If no
         // entry references the setup, the result is false.
         bool hasMeltAcquisition = false;
         bool isGainOptimization = false;
         bool referencesChannelSetup = false;

         foreach ( RunProfileEntry entry in runProfileEntries )
         {
            var meltRunProfileEntry = entry as MeltRunProfileEntry;
            if ( meltRunProfileEntry != null )
            {
               hasMeltAcquisition = meltRunProfileEntry.AcquisitionSetupKeys.Any( acq => acq.RunProfileEntryType == RunProfileEntryType.Melt );
               isGainOptimization = meltRunProfileEntry.IsGainOptimization;
               if ( meltRunProfileEntry.AcquisitionSetupKeys.Any( acq => acq.ChannelSetupName == channelSetup.Name ) )
               {
                  referencesChannelSetup = true;
                  break;
               }
            }
         }
         return hasMeltAcquisition && isGainOptimization && referencesChannelSetup;
      }

      static bool AreAutoGainSettingsCompatible( AutoGain autoGain1, AutoGain autoGain2 )
      {
         // Two missing auto-gain settings count as compatible and exactly one missing as
         // incompatible; otherwise the gain range and the sample target range must match.
         if ( ( autoGain1 != null && autoGain2 == null ) || ( autoGain1 == null && autoGain2 != null ) ) return false;
         if ( autoGain1 == null && autoGain2 == null ) return true;

         if ( autoGain1.MinimumGain != autoGain2.MinimumGain || autoGain1.MaximumGain != autoGain2.MaximumGain ||
              autoGain1.MinimumSampleTarget != autoGain2.MinimumSampleTarget ||
              autoGain1.MaximumSampleTarget != autoGain2.MaximumSampleTarget )
         {
            return false;
         }

         return true;
      }

      static CyclingRunProfileEntry MergeCyclingRunProfileEntries( IEnumerable<CyclingRunProfileEntry> runProfileEntries )
      {
         // Entries come from profiles whose types matched exactly, so none is null here. Each
         // later entry is validated against a clone of the first, then acquisition keys are united
         // step by step.
         CyclingRunProfileEntry merged =
            runProfileEntries.First().DeepCloneWithoutPersistenceInformation();

         // Starts at 1 because index 0 is the source of the clone; the input is only an
         // IEnumerable, so ToList is rebuilt for each indexed access.
         for ( int i = 1; i < runProfileEntries.Count(); i++ )
         {
            if ( !CyclingRunProfileEntryCompatible( runProfileEntries.ToList()[i], merged ) )
               throw new RalsatraException( new RalsatraMessage( ErrorMessages.MessageKeys.RunProfileCompatibilityCheck_NotCyclingCompatible ) );
         }

         var allAcSetupKeys = new List<AcquisitionSetupKey>();
         // Step counts are equal after the check above, so CyclingSteps[i] exists in every entry.
         // If the first entry acquires {A} in a step and the second {A, B}, the merged step gets A
         // and a clone of B, in that order.
         for ( int i = 0; i < merged.CyclingSteps.Count; i++ )
         {
            allAcSetupKeys.Clear();
            allAcSetupKeys.AddRange( merged.CyclingSteps[i].AcquisitionSetupKeys.Select( asetup => asetup.DeepCloneWithoutPersistenceInformation() ) );
            for ( int j = 1; j < runProfileEntries.Count(); j++ )
            {
               MergeAquisitions( allAcSetupKeys, runProfileEntries.ToList()[j].CyclingSteps[i].AcquisitionSetupKeys.Select( asetupKey => asetupKey ) );
            }
            // Clearing is harmless because allAcSetupKeys holds clones, not the step's own key
            // objects.
            merged.CyclingSteps[i].AcquisitionSetupKeys.Clear();
            merged.CyclingSteps[i].AcquisitionSetupKeys.AddRange( allAcSetupKeys.Distinct() );
         }

         return merged;
      }

      static void MergeAquisitions( List<AcquisitionSetupKey> allAcSetupKeys, IEnumerable<AcquisitionSetupKey> acquisitionKeys )
      {
         // Appends a clone of each key that equals no collected key, keeping order of first
         // appearance and skipping duplicates from later profiles.
         foreach ( AcquisitionSetupKey acquisitionSetupKey in acquisitionKeys )
         {
            if ( !allAcSetupKeys.Any( otherAcquisitionSetupKey => otherAcquisitionSetupKey.Equals( acquisitionSetupKey ) ) )
            {
               allAcSetupKeys.Add( acquisitionSetupKey.DeepCloneWithoutPersistenceInformation() );
            }
         }
      }

      static MeltRunProfileEntry MergeMeltRunProfileEntrys( IEnumerable<MeltRunProfileEntry> runProfileEntries )
      {
         // Only acquisition keys are combined; all other melt settings must be equal and come
         // from the first entry.
         MeltRunProfileEntry merged = runProfileEntries.First().DeepCloneWithoutPersistenceInformation();

         // The first entry is also compared with its own clone, so it passes as long as cloning
         // keeps the compared settings.
         if ( !runProfileEntries.All( x => MeltRunProfileEntryCompatible( x, merged ) ) )
            throw new RalsatraException( new RalsatraMessage( ErrorMessages.MessageKeys.RunProfileCompatibilityCheck_NotCyclingCompatible ) );

         var allAcSetupKeys = new List<AcquisitionSetupKey>();
         allAcSetupKeys.Clear();
         allAcSetupKeys.AddRange( merged.AcquisitionSetupKeys.Select( asetup => asetup.DeepCloneWithoutPersistenceInformation() ) );
         for ( int i = 1; i < runProfileEntries.Count(); i++ )
         {
            IEnumerable<AcquisitionSetupKey> acquisitionSetupKeys = runProfileEntries
               .ToList()[i].AcquisitionSetupKeys.Select( asetupKey => asetupKey );
            MergeAquisitions( allAcSetupKeys, acquisitionSetupKeys );
         }
         merged.AcquisitionSetupKeys.Clear();
         merged.AcquisitionSetupKeys.AddRange( allAcSetupKeys.Distinct() );

         return merged;
      }

      static bool CyclingRunProfileEntryCompatible( CyclingRunProfileEntry entry, CyclingRunProfileEntry master )
      {
         // Requires equal repetitions and step counts, then equal settings step by step;
         // acquisition keys are not compared, since the merge unites them.
         if ( entry == null ) return false;

         if ( ( entry.NumberOfRepetitions != master.NumberOfRepetitions ) ) return false;

         if ( entry.CyclingSteps.Count != master.CyclingSteps.Count ) return false;

         for ( int i = 0; i < master.CyclingSteps.Count; i++ )
         {
            if ( !CyclingStepCompatible( entry.CyclingSteps[i], master.CyclingSteps[i] ) ) return false;
         }

         return true;
      }

      static bool CyclingStepCompatible( CyclingStep step, CyclingStep master )
      {
         // Temperature and duration must match, and so must the long-range and touchdown settings.
         return step.Duration == master.Duration
                && step.Temperature == master.Temperature
                && step.LongRangeCycles == master.LongRangeCycles
                && step.LongRangeTime == master.LongRangeTime
                && step.TouchdownCycles == master.TouchdownCycles
                && step.TouchdownDegrees == master.TouchdownDegrees;
      }

      static bool HoldRunProfileEntryCompatible( HoldRunProfileEntry entry, HoldRunProfileEntry master )
      {
         if ( entry == null ) return false;

         return entry.Duration == master.Duration &&
                entry.Temperature == master.Temperature;
      }

      static bool MeltRunProfileEntryCompatible( MeltRunProfileEntry entry, MeltRunProfileEntry master )
      {
         // Has no null check; melt entries reach it only after exact type matching. Acquisition
         // keys are excluded because the caller unites them.
         return entry.StartTemperature == master.StartTemperature
                && entry.EndTemperature == master.EndTemperature
                && entry.TemperatureStep == master.TemperatureStep
                && entry.HoldTime == master.HoldTime
                && entry.RotorSpeed == master.RotorSpeed
                && entry.KeepLEDOn == master.KeepLEDOn
                && entry.IsGainOptimization == master.IsGainOptimization
                && entry.AutoGainUpperLimit == master.AutoGainUpperLimit;
      }

      static HoldRunProfileEntry MergeHoldRunProfileEntries( IEnumerable<HoldRunProfileEntry> runProfileEntries )
      {
         // The first entry is used as it is; every other hold entry must match its duration and
         // temperature and adds nothing else.
         HoldRunProfileEntry merged = runProfileEntries.First();

         if ( !runProfileEntries.All( x => HoldRunProfileEntryCompatible( x, merged ) ) )
            throw new RalsatraException( new RalsatraMessage( ErrorMessages.MessageKeys.RunProfileCompatibilityCheck_NotCyclingCompatible ) );

         return merged;
      }
   }
}
