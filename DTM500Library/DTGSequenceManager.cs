using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This class is a Utility class which performs all Registering and Unregistering operations on Sequence
    /// </summary>
    public class DTGSequenceManager
    {
        List<DTGSequence> sequences = new List<DTGSequence>();
        Dictionary<string, DTGSequence> objDictColl = new Dictionary<string, DTGSequence>();
        private DTGSVItems svItems;
        private IDDManager ddManager;

        /// <summary>
        /// Set only after RegisterAllSequence completes without error, and cleared by
        /// UnRegisterAllSequences.
        /// </summary>
        bool isRegistered = false;

        #region Constructor
        /// <summary>
        /// Constructor of class <B>DTGSequenceManager</B>
        /// </summary>
        /// <remarks>Gets dependent objects of <see cref="DTGSequenceManager"/> objects</remarks>
        public DTGSequenceManager(DTGSVItems dtgSVItems)
        {
            svItems = dtgSVItems;
            // With a null svItems, ddManager stays null and RegisterAllSequence throws.
            if (svItems != null)
                ddManager = svItems.AppletItemManager.DDManagInst;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Registers all the record by make traverse on the ddl to get the list of sequence available on the device
        /// </summary>
        /// <example>
        /// [Visual Basic]
        /// 
        /// Private Function StartRegister() As DTGSVItemManager.ViewResult
        ///     sequenceManager = New DTGSequenceManager(dtgSVItemManager)
        ///     Return sequenceManger.RegisterAllSequence()
	    /// End Function
        /// 
        /// [C#]
        /// 
        /// private ViewResult StartRegister()
        /// {
        ///     sequenceManager = new DTGSequenceManager(dtgSVItemManager);
        ///     return sequenceManager.RegisterAllSequence();
        /// }
        ///</example>
        /// <returns><B>ViewResult :</B>View_OK if all sequencees are Registered otherwise View_OTHER_ERR</returns>
        public ViewResult RegisterAllSequence()
        {
            if (this.isRegistered)
            {
                return ViewResult.View_OK;
            }

            int iCount = 0;
            int iHandle = 0;

            ddManager.NumberOfEntries("SEQUENCE", out iCount);
            ddManager.GetFirstEntryHandle("SEQUENCE", out iHandle);

            if (iCount == 0)
            {
                // A description with no sequences counts as success, but isRegistered stays false.
                return ViewResult.View_OK;
            }
            string strntryName;
            // Entry handles are taken as consecutive, starting at the first handle, as in the
            // record manager.
            while (iCount-- > 0)
            {
                strntryName = string.Empty;
                ddManager.GetEntryName(iHandle++, out strntryName);
                // Zero asks the driver to pick its default update interval.
                if (RegisterSequence(strntryName,0) == null)
                    return ViewResult.View_OTHER_ERR;
            }
            this.isRegistered = true;
            return ViewResult.View_OK;
        }

        /// <summary>
        /// Registers all the sequences for the respectives identifier and pass back a the status of registering
        /// by the <see cref="DTGSequence"/> object.
        /// </summary>
        /// <param name="sequenceIdentifier">Identifier for the sequence of which we need to familiarize our self</param>
        /// <param name="updateInterval">Frequency of the reading of the sequence, by Zero aks Driver to pick the default </param>
        /// <returns> 
        /// <B>DTGSequence</B>
        /// <para>If already Registered returns the already registered DTGSequence. So that caller can check the preBuilt values for thier need.</para>
        /// <para>If not registered Registers and returns a new <see cref="DTGSequence">DTGSequence</see> handle.</para>
        /// </returns>
        /// <example>
        /// [Visual Basic]
        /// 
        /// Private Private sequenceManager as DTGSequenceManager
        /// 
        /// Private Function StartRegister() As DTGSVItemManager.ViewResult
        ///     sequenceManager = New DTGSequenceManager(dtgSVItemManager)
        ///     Return sequenceManger.RegisterSequence()
	    /// End Function
        /// 
        /// [C#]
        /// 
        /// DTGSequenceManager sequenceManager;
        /// 
        /// private ViewResult StartRegister()
        /// {
        ///     sequenceManager = new DTGSequenceManager(dtgSVItemManager);
        ///     return sequenceManager.RegisterSequence();
        /// }
        ///</example>
        public DTGSequence RegisterSequence(string sequenceIdentifier, short updateInterval)
        {
            DTGSequence sequence = GetSequenceByIdentifier(sequenceIdentifier);
            if (sequence != null)
            {
                if (sequence.IsRegistered)
                {
                    return sequence;
                }
            }
            
            if (sequence == null)
                sequence = new DTGSequence(svItems);

            sequence.Identifier = sequenceIdentifier;
            // The load result is ignored, so a sequence that is not in the DDL is still
            // registered. Its direction and record list stay unset.
            sequence.LoadSequence();

            DTGSVItem register = null;
            // When svItems is null the condition is false and register stays null, so the next
            // line throws NullReferenceException.
            if (svItems != null && (register = svItems.Register(DataTypeId.ENUMERATED, "&&Sequence_State&&" + sequenceIdentifier,
                false, 0, updateInterval, DTGSVItemType.SEQUENCE)) == null)
                return null;
            // The state handle is set even if the progress registration below fails, leaving the
            // sequence half set up and not stored.
            sequence.HandleState = register.ItemHandle;
               
           if (svItems != null && (register = svItems.Register(DataTypeId.SHORT, "&&Sequence_Progress&&" + sequenceIdentifier,
               false, 0, updateInterval, DTGSVItemType.SEQUENCE)) == null)
                return null;
            sequence.HandleProgress = register.ItemHandle;

            sequences.Add(sequence);
            // Stored under the identifier the caller passed, which LoadSequence may have replaced
            // on the object itself.
            objDictColl.Add(sequenceIdentifier, sequence);
            sequence.IsRegistered = true;
            return sequence;
        }

        /// <summary>
        /// Fetches all the registered sequences
        /// </summary>
        /// <example>
        /// [Visual Basic]
        /// 
        /// Private sequenceManager As DTGSequenceManager
        /// 
        /// Private Function StartRegister() As DTGSVItemManager.ViewResult
        ///     sequenceManager = New DTGSequenceManager(dtgSVItemManager)
        ///     Dim recordList As List(Of DTGSequence) = sequenceManager.FetchAllRegisteredSequences()
        ///     For Each dtgSequence As DTGSequence In recordList
        ///         Console.WriteLine( dtgSequence.Identifier);
        ///     Next
	    /// End Function
        /// 
        /// [C#]
        /// 
        /// private ViewResult StartRegister()
        /// {
        ///     sequenceManager = new DTGSequenceManager(dtgSVItemManager);
        ///     List<DTGSequence> sequenceList = sequenceManager.FetchAllRegisteredSequences();
        ///     foreach (DTGSequence sequence in sequenceList)
        ///     {
        ///         Console.Write(  sequence.Identifier);
        ///     }
        /// }
        ///</example>
        /// <returns><B>List[DTGSequence] :</B>Returns all registered sequence. </returns>
        ///
        public List<DTGSequence> FetchAllRegisteredSequences()
        {
            // Returns the live internal list, not a copy.
            return sequences;
        }

        /// <summary>
        /// Unregisters all the registered sequences 
        /// </summary>
        /// <example>
        /// [Visual Basic]
        ///
        /// Private sequenceManager As DTGSequenceManager
        /// 
        /// Private Function StartUnRegister() As DTGSVItemManager.ViewResult
        ///     Return sequenceManager.UnRegisterAllSequences()
	    /// End Function
        /// 
        /// [C#]
        /// 
        /// private ViewResult StartUnRegister()
	    /// {
	    ///     return sequenceManager.UnRegisterAllSequences();
	    /// }
        ///</example>
        /// <returns>
        /// <para><I>ViewResult :</I> <B>View_OK</B> if sequence is UnRegistered else ViewResult.View_OTHER_ERR</para>
        /// </returns>
        public ViewResult UnRegisterAllSequences()
        {
            if (!isRegistered)
                return ViewResult.View_OK;

            if (sequences.Count == 0)
                return ViewResult.View_OK;

            // Iterates over a copy because UnRegisterSequence removes entries from sequences.
            foreach (DTGSequence sequece in sequences.ToArray())
            {
                if (UnRegisterSequence(sequece.Identifier) != ViewResult.View_OK)
                    return ViewResult.View_OTHER_ERR;
            }
            isRegistered = false;
            return ViewResult.View_OK;
        }

        /// <summary>
        /// Unregisters a particular sequence identified by its identifier
        /// </summary>
        /// <example>
        /// [Visual Basic]
        /// 
        /// Private sequenceManager As DTGSequenceManager
        /// 
        /// Private Function StartUnRegister() As DTGSVItemManager.ViewResult
        ///     Return sequenceManager.UnRegisterSequence("HART_CMD_3_One")
	    /// End Function
        /// 
        /// [C#]
        /// 
        /// private ViewResult StartUnRegister()
	    /// {
        ///     return sequenceManager.UnRegisterSequence("HART_CMD_3_One");
	    /// }
        ///</example>
        /// <returns>
        /// <para><I>ViewResult :</I> <B>View_OK</B> if sequence is UnRegistered else ViewResult.View_OTHER_ERR</para>
        /// </returns>
        public ViewResult UnRegisterSequence(string sequenceIdentifier)
        {
            DTGSequence sequence = GetSequenceByIdentifier(sequenceIdentifier);
            DTGSVItem register;

            if (sequence == null || sequence.IsRegistered == false)
                return ViewResult.View_OK;

            if (svItems != null)
            {
                // The state and progress items are unregistered here; the control item stays
                // registered with svItems.
                register = svItems.GetItemByName("&&Sequence_State&&" + sequenceIdentifier);
                if (register != null)
                    svItems.UnRegister(register);
                register = svItems.GetItemByName("&&Sequence_Progress&&" + sequenceIdentifier);
                if (register != null)
                    svItems.UnRegister(register);
            }
            sequence.IsRegistered = false;
            sequences.Remove(sequence);
            objDictColl.Remove(sequenceIdentifier);
            return ViewResult.View_OK;
        }

        /// <summary>
        /// Gets the <see cref="DTGSequence">DTGSequence</see> for a already referred key/Identifier.
        /// </summary>
        /// <param name="sequenceIdentifier">Identifier of the sequence, optionally with its item prefix</param>
        public DTGSequence GetSequenceByIdentifier(string sequenceIdentifier)
        {
            if (sequenceIdentifier.StartsWith("&&Sequence_Control&&"))
                sequenceIdentifier = sequenceIdentifier.Replace("&&Sequence_Control&&", "");

            if (sequenceIdentifier.StartsWith("&&Sequence_Progress&&"))
                sequenceIdentifier = sequenceIdentifier.Replace("&&Sequence_Progress&&", "");

            if (sequenceIdentifier.StartsWith("&&Sequence_State&&"))
                sequenceIdentifier = sequenceIdentifier.Replace("&&Sequence_State&&", "");

            if (this.objDictColl.ContainsKey(sequenceIdentifier))
                return this.objDictColl[sequenceIdentifier];
            return null;
        }
        #endregion
    }
}
