/*
 * Declares the asynchronous contract for reading and changing six record types: DefaultApprover,
 * ManagementOfChangeRecord, OperationInstructionRecord, SCEElementGroupRecord, SCEElementRecord
 * and YearlyFacilityRecordNumber. It also declares one migration call that takes an optional year
 * and yields a bool. Each record type gets the same seventeen operations: three list reads, two
 * creates, and three each of single reads, deletes, puts and patches. Every operation is declared
 * twice, once with a trailing CancellationToken. The declarations share no state and impose no
 * call order. The unnumbered keyed variants take a Nullable<long> key, while the variants suffixed
 * 2 and 3 take a plain long.
 */
namespace Brinotro.Core.Clients.ManagementOfChangeAPI
{
	/// <summary>
	/// The GeneratedCode attribute names NSwag as the tool that produced the type. Any class
	/// implementing this interface must provide every member. That is 206 in all: six record types
	/// times seventeen operations times two overloads gives 204, plus the two migration overloads.
	/// Adding, removing or re-typing a member here breaks every implementer and every hand-written
	/// test double until they match again.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
	public interface IManagementOfChangeAPIClient
	{
		/// <summary>
		/// Returns DefaultApprover records as an ICollection, so callers get Count without
		/// enumerating. The declaration sets no paging, ordering or size limit. It also does not
		/// say whether no records comes back as an empty collection or as null, so callers that
		/// iterate should handle both.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DefaultApprover>> DefaultApprover_GetAllAsync();

		/// <summary>
		/// The token overload lets a caller ask to abandon a pending read. Cancellation is
		/// cooperative, so it takes effect only where the implementation observes the token. Each
		/// pair differs only in this trailing parameter, so the compiler picks the overload by
		/// argument count.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DefaultApprover>> DefaultApprover_GetAllAsync(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Create sends a whole DefaultApprover and yields a DefaultApprover. The signature takes
		/// no key, so any identity for the new record must travel inside the argument or come back
		/// in the returned object.
		/// </summary>
		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_PostAsync(DefaultApprover defaultApprover);

		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_PostAsync(DefaultApprover defaultApprover, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The unnumbered delete takes a Nullable&lt;long&gt; key, so passing null compiles here,
		/// though it does not for Delete2 or Delete3. The declaration fixes no meaning for a null
		/// key. The task carries no result value, so nothing about the removed record comes back
		/// from this call.
		/// </summary>
		System.Threading.Tasks.Task DefaultApprover_DeleteAsync(System.Nullable<long> key);

		System.Threading.Tasks.Task DefaultApprover_DeleteAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put takes the key, a prefer string and an update holding a whole DefaultApprover, and
		/// returns a DefaultApprover. The interface defines no format for prefer. The key and the
		/// update are separate arguments, so nothing in the signature forces the key to match any
		/// identity inside the update.
		/// </summary>
		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_PutAsync(System.Nullable<long> key, string prefer, DefaultApprover update);

		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_PutAsync(System.Nullable<long> key, string prefer, DefaultApprover update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// For DefaultApprover the patch body is a full DefaultApprover, the same type a put takes.
		/// This is unlike the three record types whose patches take a DeltaOf type. Swapping put
		/// for patch here therefore still compiles, and only the method name tells which operation
		/// is requested.
		/// </summary>
		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_PatchAsync(System.Nullable<long> key, string prefer, DefaultApprover defaultApprover);

		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_PatchAsync(System.Nullable<long> key, string prefer, DefaultApprover defaultApprover, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// GetAll2 has the same parameters and return type as GetAllAsync and GetAll3Async; the
		/// numeral alone separates them at compile time. A call pointed at the wrong variant still
		/// builds, so choose a variant by the behaviour its implementation gives.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DefaultApprover>> DefaultApprover_GetAll2Async();

		/// <summary>
		/// Token overload of GetAll2, as described for GetAllAsync.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DefaultApprover>> DefaultApprover_GetAll2Async(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Post2 matches PostAsync in parameter and return type, so the same DefaultApprover can be
		/// handed to either. The two differ only in whatever their implementations do.
		/// </summary>
		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_Post2Async(DefaultApprover defaultApprover);

		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_Post2Async(DefaultApprover defaultApprover, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The third list read also has an identical signature. Moving a caller among the three
		/// list reads changes behaviour without any type check noticing, so tests should pin which
		/// variant a caller depends on.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DefaultApprover>> DefaultApprover_GetAll3Async();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DefaultApprover>> DefaultApprover_GetAll3Async(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Single reads return SingleResultOfDefaultApprover rather than a bare DefaultApprover, so
		/// callers reach the record through that wrapper's members. This unnumbered form takes a
		/// nullable key; an int or long argument converts to it implicitly.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfDefaultApprover> DefaultApprover_GetAsync(System.Nullable<long> key);

		System.Threading.Tasks.Task<SingleResultOfDefaultApprover> DefaultApprover_GetAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Get2 takes a non-nullable long. A long? variable must be unwrapped with .Value or a cast
		/// before the call. Calling .Value on a null long? throws InvalidOperationException on the
		/// caller's side, before this method runs.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfDefaultApprover> DefaultApprover_Get2Async(long key);

		System.Threading.Tasks.Task<SingleResultOfDefaultApprover> DefaultApprover_Get2Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Delete2 takes a plain long key and, like every delete here, returns a task with no
		/// result. Confirming removal takes a separate read.
		/// </summary>
		System.Threading.Tasks.Task DefaultApprover_Delete2Async(long key);

		System.Threading.Tasks.Task DefaultApprover_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put2 keeps PutAsync's shape apart from the non-nullable key. The prefer and update
		/// parameters keep the same types and positions in all three put variants, so switching
		/// variant changes only how the key is typed.
		/// </summary>
		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_Put2Async(long key, string prefer, DefaultApprover update);

		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_Put2Async(long key, string prefer, DefaultApprover update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch2 again takes a full DefaultApprover, so for this record type put and patch
		/// variants accept identical argument lists.
		/// </summary>
		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_Patch2Async(long key, string prefer, DefaultApprover defaultApprover);

		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_Patch2Async(long key, string prefer, DefaultApprover defaultApprover, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Get3 is the third single read; it has the same signature as Get2 and also returns the
		/// SingleResultOfDefaultApprover wrapper.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfDefaultApprover> DefaultApprover_Get3Async(long key);

		System.Threading.Tasks.Task<SingleResultOfDefaultApprover> DefaultApprover_Get3Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Delete3 has the same signature as Delete2.
		/// </summary>
		System.Threading.Tasks.Task DefaultApprover_Delete3Async(long key);

		System.Threading.Tasks.Task DefaultApprover_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put3 has the same signature as Put2: a long key, a prefer string and a whole
		/// DefaultApprover.
		/// </summary>
		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_Put3Async(long key, string prefer, DefaultApprover update);

		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_Put3Async(long key, string prefer, DefaultApprover update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch3 has the same signature as Patch2 and also takes a full DefaultApprover rather
		/// than a delta type.
		/// </summary>
		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_Patch3Async(long key, string prefer, DefaultApprover defaultApprover);

		System.Threading.Tasks.Task<DefaultApprover> DefaultApprover_Patch3Async(long key, string prefer, DefaultApprover defaultApprover, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// ManagementOfChangeRecord operations repeat the DefaultApprover layout member for member.
		/// They have the same seventeen operations, a nullable key on the unnumbered forms, a long
		/// key on the 2 and 3 forms, and a full-entity body for both put and patch. Caller code
		/// written for DefaultApprover maps across by swapping the type names.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ManagementOfChangeRecord>> ManagementOfChangeRecord_GetAllAsync();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ManagementOfChangeRecord>> ManagementOfChangeRecord_GetAllAsync(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Create takes and returns a ManagementOfChangeRecord, with no key parameter.
		/// </summary>
		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_PostAsync(ManagementOfChangeRecord managementOfChangeRecord);

		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_PostAsync(ManagementOfChangeRecord managementOfChangeRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The nullable key makes null a legal argument at compile time here only. Delete2 and
		/// Delete3 for this type require a value.
		/// </summary>
		System.Threading.Tasks.Task ManagementOfChangeRecord_DeleteAsync(System.Nullable<long> key);

		System.Threading.Tasks.Task ManagementOfChangeRecord_DeleteAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put pairs a nullable key with a whole ManagementOfChangeRecord in update and returns the
		/// record type. Prefer is a free string whose allowed values the interface does not define.
		/// </summary>
		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_PutAsync(System.Nullable<long> key, string prefer, ManagementOfChangeRecord update);

		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_PutAsync(System.Nullable<long> key, string prefer, ManagementOfChangeRecord update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The patch body is a full ManagementOfChangeRecord rather than a DeltaOf type, matching
		/// DefaultApprover and YearlyFacilityRecordNumber.
		/// </summary>
		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_PatchAsync(System.Nullable<long> key, string prefer, ManagementOfChangeRecord managementOfChangeRecord);

		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_PatchAsync(System.Nullable<long> key, string prefer, ManagementOfChangeRecord managementOfChangeRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// GetAll2 has the same signature as GetAllAsync and GetAll3Async for this record type, so
		/// only the numeral tells them apart.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ManagementOfChangeRecord>> ManagementOfChangeRecord_GetAll2Async();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ManagementOfChangeRecord>> ManagementOfChangeRecord_GetAll2Async(System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_Post2Async(ManagementOfChangeRecord managementOfChangeRecord);

		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_Post2Async(ManagementOfChangeRecord managementOfChangeRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// This is the third interchangeable list read for ManagementOfChangeRecord.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ManagementOfChangeRecord>> ManagementOfChangeRecord_GetAll3Async();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ManagementOfChangeRecord>> ManagementOfChangeRecord_GetAll3Async(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The single read returns SingleResultOfManagementOfChangeRecord, a wrapper type, so code
		/// expecting the record itself must go through the wrapper.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfManagementOfChangeRecord> ManagementOfChangeRecord_GetAsync(System.Nullable<long> key);

		System.Threading.Tasks.Task<SingleResultOfManagementOfChangeRecord> ManagementOfChangeRecord_GetAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The long key here cannot be null. An int argument widens to long implicitly, but a long?
		/// needs explicit unwrapping.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfManagementOfChangeRecord> ManagementOfChangeRecord_Get2Async(long key);

		System.Threading.Tasks.Task<SingleResultOfManagementOfChangeRecord> ManagementOfChangeRecord_Get2Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Delete2 takes a long key and returns a task with no value.
		/// </summary>
		System.Threading.Tasks.Task ManagementOfChangeRecord_Delete2Async(long key);

		System.Threading.Tasks.Task ManagementOfChangeRecord_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put2 uses the same argument order as PutAsync: key, then prefer, then the whole record.
		/// </summary>
		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_Put2Async(long key, string prefer, ManagementOfChangeRecord update);

		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_Put2Async(long key, string prefer, ManagementOfChangeRecord update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch2 takes a full ManagementOfChangeRecord, the same type that put takes.
		/// </summary>
		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_Patch2Async(long key, string prefer, ManagementOfChangeRecord managementOfChangeRecord);

		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_Patch2Async(long key, string prefer, ManagementOfChangeRecord managementOfChangeRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Get3 has the same signature as Get2 and returns the same wrapper.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfManagementOfChangeRecord> ManagementOfChangeRecord_Get3Async(long key);

		System.Threading.Tasks.Task<SingleResultOfManagementOfChangeRecord> ManagementOfChangeRecord_Get3Async(long key, System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task ManagementOfChangeRecord_Delete3Async(long key);

		System.Threading.Tasks.Task ManagementOfChangeRecord_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put3 has the same signature as Put2.
		/// </summary>
		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_Put3Async(long key, string prefer, ManagementOfChangeRecord update);

		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_Put3Async(long key, string prefer, ManagementOfChangeRecord update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch3 is the last keyed ManagementOfChangeRecord operation; it takes a long key and a
		/// full record.
		/// </summary>
		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_Patch3Async(long key, string prefer, ManagementOfChangeRecord managementOfChangeRecord);

		System.Threading.Tasks.Task<ManagementOfChangeRecord> ManagementOfChangeRecord_Patch3Async(long key, string prefer, ManagementOfChangeRecord managementOfChangeRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// This is the only member not tied to a record type, and the only one whose input is an
		/// int rather than a long key. The year is nullable. The declaration gives neither a null
		/// year nor the returned bool any defined meaning. Callers should not read true as success,
		/// or treat null as a particular year, on the strength of this signature alone.
		/// </summary>
		System.Threading.Tasks.Task<bool> Migration_ResetMOCRecordNumberAsync(System.Nullable<int> year);

		/// <summary>
		/// Token overload of the migration call.
		/// </summary>
		System.Threading.Tasks.Task<bool> Migration_ResetMOCRecordNumberAsync(System.Nullable<int> year, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// OperationInstructionRecord follows the same seventeen-operation layout. Its patch
		/// members, unlike those of the first two record types, take a DeltaOf type.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<OperationInstructionRecord>> OperationInstructionRecord_GetAllAsync();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<OperationInstructionRecord>> OperationInstructionRecord_GetAllAsync(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Create takes and returns an OperationInstructionRecord.
		/// </summary>
		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_PostAsync(OperationInstructionRecord operationInstructionRecord);

		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_PostAsync(OperationInstructionRecord operationInstructionRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The unnumbered delete accepts a nullable key; its numbered siblings do not.
		/// </summary>
		System.Threading.Tasks.Task OperationInstructionRecord_DeleteAsync(System.Nullable<long> key);

		System.Threading.Tasks.Task OperationInstructionRecord_DeleteAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put still takes a whole OperationInstructionRecord, so for this type put and patch
		/// bodies are different types.
		/// </summary>
		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_PutAsync(System.Nullable<long> key, string prefer, OperationInstructionRecord update);

		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_PutAsync(System.Nullable<long> key, string prefer, OperationInstructionRecord update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch takes DeltaOfOperationInstructionRecord instead of the record itself, so an
		/// OperationInstructionRecord instance cannot be passed here directly. The caller must
		/// build a DeltaOfOperationInstructionRecord. The return value is still the full
		/// OperationInstructionRecord.
		/// </summary>
		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_PatchAsync(System.Nullable<long> key, string prefer, DeltaOfOperationInstructionRecord operationInstructionRecord);

		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_PatchAsync(System.Nullable<long> key, string prefer, DeltaOfOperationInstructionRecord operationInstructionRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// GetAll2 has the same signature as the other two list reads for this type.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<OperationInstructionRecord>> OperationInstructionRecord_GetAll2Async();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<OperationInstructionRecord>> OperationInstructionRecord_GetAll2Async(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Post2 matches PostAsync in parameter and return type.
		/// </summary>
		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_Post2Async(OperationInstructionRecord operationInstructionRecord);

		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_Post2Async(OperationInstructionRecord operationInstructionRecord, System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<OperationInstructionRecord>> OperationInstructionRecord_GetAll3Async();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<OperationInstructionRecord>> OperationInstructionRecord_GetAll3Async(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The single read returns SingleResultOfOperationInstructionRecord, a wrapper type, and
		/// takes a nullable key.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfOperationInstructionRecord> OperationInstructionRecord_GetAsync(System.Nullable<long> key);

		System.Threading.Tasks.Task<SingleResultOfOperationInstructionRecord> OperationInstructionRecord_GetAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Get2 takes a non-nullable long key.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfOperationInstructionRecord> OperationInstructionRecord_Get2Async(long key);

		System.Threading.Tasks.Task<SingleResultOfOperationInstructionRecord> OperationInstructionRecord_Get2Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Delete2 returns a task with no value.
		/// </summary>
		System.Threading.Tasks.Task OperationInstructionRecord_Delete2Async(long key);

		System.Threading.Tasks.Task OperationInstructionRecord_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put2 takes a long key, a prefer string and a whole record.
		/// </summary>
		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_Put2Async(long key, string prefer, OperationInstructionRecord update);

		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_Put2Async(long key, string prefer, OperationInstructionRecord update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch2 also takes the DeltaOfOperationInstructionRecord body, so all three patch
		/// variants for this type share one body type.
		/// </summary>
		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_Patch2Async(long key, string prefer, DeltaOfOperationInstructionRecord operationInstructionRecord);

		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_Patch2Async(long key, string prefer, DeltaOfOperationInstructionRecord operationInstructionRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Get3 has the same signature as Get2.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfOperationInstructionRecord> OperationInstructionRecord_Get3Async(long key);

		System.Threading.Tasks.Task<SingleResultOfOperationInstructionRecord> OperationInstructionRecord_Get3Async(long key, System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task OperationInstructionRecord_Delete3Async(long key);

		System.Threading.Tasks.Task OperationInstructionRecord_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put3 has the same signature as Put2.
		/// </summary>
		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_Put3Async(long key, string prefer, OperationInstructionRecord update);

		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_Put3Async(long key, string prefer, OperationInstructionRecord update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch3 takes a long key and the same delta body as the other patch variants.
		/// </summary>
		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_Patch3Async(long key, string prefer, DeltaOfOperationInstructionRecord operationInstructionRecord);

		System.Threading.Tasks.Task<OperationInstructionRecord> OperationInstructionRecord_Patch3Async(long key, string prefer, DeltaOfOperationInstructionRecord operationInstructionRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// SCEElementGroupRecord uses the same seventeen operations. Like
		/// OperationInstructionRecord, it takes a DeltaOf type for patches and the whole record for
		/// puts and creates.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SCEElementGroupRecord>> SCEElementGroupRecord_GetAllAsync();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SCEElementGroupRecord>> SCEElementGroupRecord_GetAllAsync(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Create takes and returns an SCEElementGroupRecord.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_PostAsync(SCEElementGroupRecord sceElementGroupRecord);

		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_PostAsync(SCEElementGroupRecord sceElementGroupRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Null is a legal key argument at compile time only in this unnumbered delete.
		/// </summary>
		System.Threading.Tasks.Task SCEElementGroupRecord_DeleteAsync(System.Nullable<long> key);

		System.Threading.Tasks.Task SCEElementGroupRecord_DeleteAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put takes a whole SCEElementGroupRecord alongside a nullable key and a prefer string.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_PutAsync(System.Nullable<long> key, string prefer, SCEElementGroupRecord update);

		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_PutAsync(System.Nullable<long> key, string prefer, SCEElementGroupRecord update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The patch body is DeltaOfSCEElementGroupRecord, a different type from the put body, so a
		/// record object has to be turned into that type before patching.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_PatchAsync(System.Nullable<long> key, string prefer, DeltaOfSCEElementGroupRecord sceElementGroupRecord);

		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_PatchAsync(System.Nullable<long> key, string prefer, DeltaOfSCEElementGroupRecord sceElementGroupRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// GetAll2 has the same signature as GetAllAsync and GetAll3Async.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SCEElementGroupRecord>> SCEElementGroupRecord_GetAll2Async();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SCEElementGroupRecord>> SCEElementGroupRecord_GetAll2Async(System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_Post2Async(SCEElementGroupRecord sceElementGroupRecord);

		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_Post2Async(SCEElementGroupRecord sceElementGroupRecord, System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SCEElementGroupRecord>> SCEElementGroupRecord_GetAll3Async();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SCEElementGroupRecord>> SCEElementGroupRecord_GetAll3Async(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The single read returns SingleResultOfSCEElementGroupRecord rather than the record
		/// itself.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfSCEElementGroupRecord> SCEElementGroupRecord_GetAsync(System.Nullable<long> key);

		System.Threading.Tasks.Task<SingleResultOfSCEElementGroupRecord> SCEElementGroupRecord_GetAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Get2 takes a non-nullable long key.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfSCEElementGroupRecord> SCEElementGroupRecord_Get2Async(long key);

		System.Threading.Tasks.Task<SingleResultOfSCEElementGroupRecord> SCEElementGroupRecord_Get2Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Delete2 returns a task with no value.
		/// </summary>
		System.Threading.Tasks.Task SCEElementGroupRecord_Delete2Async(long key);

		System.Threading.Tasks.Task SCEElementGroupRecord_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put2 uses the same key, prefer, update order as PutAsync.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_Put2Async(long key, string prefer, SCEElementGroupRecord update);

		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_Put2Async(long key, string prefer, SCEElementGroupRecord update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch2 shares the DeltaOfSCEElementGroupRecord body with the other patch variants.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_Patch2Async(long key, string prefer, DeltaOfSCEElementGroupRecord sceElementGroupRecord);

		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_Patch2Async(long key, string prefer, DeltaOfSCEElementGroupRecord sceElementGroupRecord, System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task<SingleResultOfSCEElementGroupRecord> SCEElementGroupRecord_Get3Async(long key);

		System.Threading.Tasks.Task<SingleResultOfSCEElementGroupRecord> SCEElementGroupRecord_Get3Async(long key, System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task SCEElementGroupRecord_Delete3Async(long key);

		System.Threading.Tasks.Task SCEElementGroupRecord_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put3 has the same signature as Put2.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_Put3Async(long key, string prefer, SCEElementGroupRecord update);

		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_Put3Async(long key, string prefer, SCEElementGroupRecord update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch3 is the last SCEElementGroupRecord operation and takes the same delta body.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_Patch3Async(long key, string prefer, DeltaOfSCEElementGroupRecord sceElementGroupRecord);

		System.Threading.Tasks.Task<SCEElementGroupRecord> SCEElementGroupRecord_Patch3Async(long key, string prefer, DeltaOfSCEElementGroupRecord sceElementGroupRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// SCEElementRecord repeats the layout once more, again with a DeltaOf type for patches. It
		/// is the third and last record type in the interface to do so.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SCEElementRecord>> SCEElementRecord_GetAllAsync();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SCEElementRecord>> SCEElementRecord_GetAllAsync(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Create takes and returns an SCEElementRecord.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_PostAsync(SCEElementRecord sceElementRecord);

		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_PostAsync(SCEElementRecord sceElementRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The unnumbered delete takes a nullable key.
		/// </summary>
		System.Threading.Tasks.Task SCEElementRecord_DeleteAsync(System.Nullable<long> key);

		System.Threading.Tasks.Task SCEElementRecord_DeleteAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put takes a whole SCEElementRecord as update.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_PutAsync(System.Nullable<long> key, string prefer, SCEElementRecord update);

		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_PutAsync(System.Nullable<long> key, string prefer, SCEElementRecord update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch takes DeltaOfSCEElementRecord, so the put and patch bodies are different types for
		/// this record.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_PatchAsync(System.Nullable<long> key, string prefer, DeltaOfSCEElementRecord sceElementRecord);

		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_PatchAsync(System.Nullable<long> key, string prefer, DeltaOfSCEElementRecord sceElementRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// GetAll2 has the same signature as the other two list reads.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SCEElementRecord>> SCEElementRecord_GetAll2Async();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SCEElementRecord>> SCEElementRecord_GetAll2Async(System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_Post2Async(SCEElementRecord sceElementRecord);

		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_Post2Async(SCEElementRecord sceElementRecord, System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SCEElementRecord>> SCEElementRecord_GetAll3Async();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SCEElementRecord>> SCEElementRecord_GetAll3Async(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The single read returns the SingleResultOfSCEElementRecord wrapper and takes a nullable
		/// key.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfSCEElementRecord> SCEElementRecord_GetAsync(System.Nullable<long> key);

		System.Threading.Tasks.Task<SingleResultOfSCEElementRecord> SCEElementRecord_GetAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Get2 takes a non-nullable long key.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfSCEElementRecord> SCEElementRecord_Get2Async(long key);

		System.Threading.Tasks.Task<SingleResultOfSCEElementRecord> SCEElementRecord_Get2Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Delete2 returns a task with no value.
		/// </summary>
		System.Threading.Tasks.Task SCEElementRecord_Delete2Async(long key);

		System.Threading.Tasks.Task SCEElementRecord_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_Put2Async(long key, string prefer, SCEElementRecord update);

		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_Put2Async(long key, string prefer, SCEElementRecord update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch2 shares the DeltaOfSCEElementRecord body with the other patch variants.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_Patch2Async(long key, string prefer, DeltaOfSCEElementRecord sceElementRecord);

		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_Patch2Async(long key, string prefer, DeltaOfSCEElementRecord sceElementRecord, System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task<SingleResultOfSCEElementRecord> SCEElementRecord_Get3Async(long key);

		System.Threading.Tasks.Task<SingleResultOfSCEElementRecord> SCEElementRecord_Get3Async(long key, System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task SCEElementRecord_Delete3Async(long key);

		System.Threading.Tasks.Task SCEElementRecord_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put3 has the same signature as Put2.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_Put3Async(long key, string prefer, SCEElementRecord update);

		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_Put3Async(long key, string prefer, SCEElementRecord update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch3 takes a long key and the same delta body.
		/// </summary>
		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_Patch3Async(long key, string prefer, DeltaOfSCEElementRecord sceElementRecord);

		System.Threading.Tasks.Task<SCEElementRecord> SCEElementRecord_Patch3Async(long key, string prefer, DeltaOfSCEElementRecord sceElementRecord, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// YearlyFacilityRecordNumber returns to the full-entity pattern of the first two record
		/// types: put and patch both take a whole YearlyFacilityRecordNumber.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<YearlyFacilityRecordNumber>> YearlyFacilityRecordNumber_GetAllAsync();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<YearlyFacilityRecordNumber>> YearlyFacilityRecordNumber_GetAllAsync(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Create takes and returns a YearlyFacilityRecordNumber with no key parameter.
		/// </summary>
		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_PostAsync(YearlyFacilityRecordNumber yearlyFacilityRecordNumber);

		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_PostAsync(YearlyFacilityRecordNumber yearlyFacilityRecordNumber, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The unnumbered delete accepts a nullable key.
		/// </summary>
		System.Threading.Tasks.Task YearlyFacilityRecordNumber_DeleteAsync(System.Nullable<long> key);

		System.Threading.Tasks.Task YearlyFacilityRecordNumber_DeleteAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put pairs a nullable key with a whole record and a prefer string.
		/// </summary>
		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_PutAsync(System.Nullable<long> key, string prefer, YearlyFacilityRecordNumber update);

		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_PutAsync(System.Nullable<long> key, string prefer, YearlyFacilityRecordNumber update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The patch body is a full YearlyFacilityRecordNumber, not a DeltaOf type, so for this
		/// record put and patch accept the same argument list.
		/// </summary>
		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_PatchAsync(System.Nullable<long> key, string prefer, YearlyFacilityRecordNumber yearlyFacilityRecordNumber);

		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_PatchAsync(System.Nullable<long> key, string prefer, YearlyFacilityRecordNumber yearlyFacilityRecordNumber, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// GetAll2 has the same signature as the other two list reads.
		/// </summary>
		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<YearlyFacilityRecordNumber>> YearlyFacilityRecordNumber_GetAll2Async();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<YearlyFacilityRecordNumber>> YearlyFacilityRecordNumber_GetAll2Async(System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Post2Async(YearlyFacilityRecordNumber yearlyFacilityRecordNumber);

		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Post2Async(YearlyFacilityRecordNumber yearlyFacilityRecordNumber, System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<YearlyFacilityRecordNumber>> YearlyFacilityRecordNumber_GetAll3Async();

		System.Threading.Tasks.Task<System.Collections.Generic.ICollection<YearlyFacilityRecordNumber>> YearlyFacilityRecordNumber_GetAll3Async(System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// The single read returns the SingleResultOfYearlyFacilityRecordNumber wrapper.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfYearlyFacilityRecordNumber> YearlyFacilityRecordNumber_GetAsync(System.Nullable<long> key);

		System.Threading.Tasks.Task<SingleResultOfYearlyFacilityRecordNumber> YearlyFacilityRecordNumber_GetAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Get2 takes a non-nullable long key.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfYearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Get2Async(long key);

		System.Threading.Tasks.Task<SingleResultOfYearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Get2Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Delete2 returns a task with no value.
		/// </summary>
		System.Threading.Tasks.Task YearlyFacilityRecordNumber_Delete2Async(long key);

		System.Threading.Tasks.Task YearlyFacilityRecordNumber_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put2 takes a long key, a prefer string and a whole record.
		/// </summary>
		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Put2Async(long key, string prefer, YearlyFacilityRecordNumber update);

		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Put2Async(long key, string prefer, YearlyFacilityRecordNumber update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch2 also takes a full YearlyFacilityRecordNumber.
		/// </summary>
		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Patch2Async(long key, string prefer, YearlyFacilityRecordNumber yearlyFacilityRecordNumber);

		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Patch2Async(long key, string prefer, YearlyFacilityRecordNumber yearlyFacilityRecordNumber, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Get3 has the same signature as Get2.
		/// </summary>
		System.Threading.Tasks.Task<SingleResultOfYearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Get3Async(long key);

		System.Threading.Tasks.Task<SingleResultOfYearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Get3Async(long key, System.Threading.CancellationToken cancellationToken);

		System.Threading.Tasks.Task YearlyFacilityRecordNumber_Delete3Async(long key);

		System.Threading.Tasks.Task YearlyFacilityRecordNumber_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Put3 has the same signature as Put2.
		/// </summary>
		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Put3Async(long key, string prefer, YearlyFacilityRecordNumber update);

		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Put3Async(long key, string prefer, YearlyFacilityRecordNumber update, System.Threading.CancellationToken cancellationToken);

		/// <summary>
		/// Patch3 is the interface's last member; like the other YearlyFacilityRecordNumber patches
		/// it takes the whole record.
		/// </summary>
		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Patch3Async(long key, string prefer, YearlyFacilityRecordNumber yearlyFacilityRecordNumber);

		System.Threading.Tasks.Task<YearlyFacilityRecordNumber> YearlyFacilityRecordNumber_Patch3Async(long key, string prefer, YearlyFacilityRecordNumber yearlyFacilityRecordNumber, System.Threading.CancellationToken cancellationToken);
	}
}
