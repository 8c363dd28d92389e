/* Stand-in for the instrument driver: a small C library that keeps sessions, signals, typed attributes and the
   analyzed I/Q waveform of each result in memory, stores what the configure calls configure, and answers every
   fetch from the waveform of the result it names.
   The BTStub_ functions are called by RFmxBTMXNativeMethods (one for each of its methods, same name), the
   InstrStub_ functions by the instrument session stand-in. One mutex guards the whole state. */
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define ERROR_SESSION_NOT_OPEN (-50100)
#define ERROR_SIGNAL_NOT_FOUND (-50101)
#define ERROR_TYPE_MISMATCH (-50102)
#define ERROR_INVALID_ARGUMENT (-50103)
#define ERROR_OUT_OF_MEMORY (-50104)

#define DEFAULT_SIGNAL_NAME "default@BT"
#define BT_PERSONALITY 1024
#define SIGNAL_PREFIX "signal::"
#define RESULT_PREFIX "result::"

/* The RFmxBTMXPropertyId values that the configure and trigger calls set. Each measurement's configuration ids
   lie in a block 0x00B0m000 (m even) and its result ids in the next block, numbered from 1 in their order. */
#define CENTER_FREQUENCY 0x00B00004
#define CHANNEL_NUMBER 0x00B00005
#define CTE_LENGTH 0x00B0000A
#define CTE_SLOT_DURATION 0x00B0000C
#define DATA_RATE 0x00B0000D
#define DIGITAL_EDGE_TRIGGER_EDGE 0x00B00011
#define DIGITAL_EDGE_TRIGGER_SOURCE 0x00B00012
#define DIRECTION_FINDING_MODE 0x00B00013
#define EXTERNAL_ATTENUATION 0x00B00014
#define IQ_POWER_EDGE_TRIGGER_LEVEL 0x00B00015
#define IQ_POWER_EDGE_TRIGGER_LEVEL_TYPE 0x00B00016
#define IQ_POWER_EDGE_TRIGGER_SLOPE 0x00B00017
#define IQ_POWER_EDGE_TRIGGER_SOURCE 0x00B00018
#define PACKET_TYPE 0x00B0001A
#define PAYLOAD_BIT_PATTERN 0x00B0001B
#define PAYLOAD_LENGTH 0x00B0001C
#define PAYLOAD_LENGTH_MODE 0x00B0001D
#define REFERENCE_LEVEL 0x00B0001E
#define REFERENCE_LEVEL_UNITS 0x00B00020
#define TRIGGER_DELAY 0x00B00023
#define TRIGGER_MINIMUM_QUIET_TIME_DURATION 0x00B00024
#define TRIGGER_MINIMUM_QUIET_TIME_MODE 0x00B00025
#define TRIGGER_TYPE 0x00B00026
#define FREQUENCY_RANGE_SPAN 0x00B08006
#define ACP_NUMBER_OF_OFFSETS 0x00B0A007
#define ACP_OFFSET_CHANNEL_MODE 0x00B0A008

/* RFmxBTMXTriggerType */
#define TRIGGER_TYPE_NONE 0
#define TRIGGER_TYPE_IQ_POWER_EDGE 3
#define TRIGGER_TYPE_DIGITAL_EDGE 5
#define TRIGGER_TYPE_SOFTWARE_EDGE 9

/* Per measurement: its RFmxBTMXMeasurementTypes flag and the ids of its MeasurementEnabled, AllTracesEnabled,
   AveragingEnabled, AveragingCount and BurstSynchronizationType (0 where it has none). */
enum { TXP, MODACC, TWENTYDB_BANDWIDTH, FREQUENCY_RANGE, ACP, POWER_RAMP, MEASUREMENT_COUNT };

static const struct {
  int32_t flag;
  int32_t enabled;
  int32_t all_traces_enabled;
  int32_t averaging_enabled;
  int32_t averaging_count;
  int32_t burst_synchronization_type;
} measurements[MEASUREMENT_COUNT] = {
  [TXP] = { 1, 0x00B04005, 0x00B04001, 0x00B04003, 0x00B04002, 0x00B04004 },
  [MODACC] = { 2, 0x00B02006, 0x00B02001, 0x00B02003, 0x00B02002, 0x00B02004 },
  [TWENTYDB_BANDWIDTH] = { 4, 0x00B06004, 0x00B06001, 0x00B06003, 0x00B06002, 0 },
  [FREQUENCY_RANGE] = { 8, 0x00B08004, 0x00B08001, 0x00B08003, 0x00B08002, 0 },
  [ACP] = { 16, 0x00B0A005, 0x00B0A001, 0x00B0A003, 0x00B0A002, 0x00B0A004 },
  [POWER_RAMP] = { 32, 0x00B0C005, 0, 0x00B0C002, 0x00B0C001, 0x00B0C003 },
};

enum attribute_type { TYPE_I32, TYPE_F64, TYPE_STRING };

static const char *const type_names[] = { "i32", "f64", "string" };

typedef struct {
  char *rest;              /* the selector without its signal part */
  int32_t id;
  enum attribute_type type;
  int32_t i32;
  double f64;
  char *string;
} attribute_t;

/* A value to store: what a setter or a configure call writes. */
typedef struct {
  int32_t id;
  enum attribute_type type;
  int32_t i32;
  double f64;
  const char *string;
} value_t;

#define I32(id, value) { (id), TYPE_I32, (value), 0, NULL }
#define F64(id, value) { (id), TYPE_F64, 0, (value), NULL }
#define STRING(id, value) { (id), TYPE_STRING, 0, 0, (value) }

typedef struct {
  char *name;              /* "" for the default result */
  double x0;
  double dx;
  float *samples;          /* interleaved real, imaginary */
  int32_t sample_count;
} result_t;

typedef struct {
  char *name;
  int32_t personality;
  attribute_t *attributes;
  int attribute_count;
  result_t *results;
  int result_count;
} signal_t;

typedef struct {
  intptr_t id;
  signal_t **signals;
  int signal_count;
  int32_t error_code;
  char *error_text;
} session_t;

static pthread_mutex_t state_lock = PTHREAD_MUTEX_INITIALIZER;
static session_t **sessions;
static int session_count;
static intptr_t last_session_id;
static int32_t global_error_code;
static char *global_error_text;

static void lock(void) { pthread_mutex_lock(&state_lock); }
static void unlock(void) { pthread_mutex_unlock(&state_lock); }

static const char *or_empty(const char *text) { return text ? text : ""; }

static char *copy_text(const char *text, size_t length)
{
  char *copy = malloc(length + 1);
  if (copy) {
    memcpy(copy, text, length);
    copy[length] = '\0';
  }
  return copy;
}

static char *copy_string(const char *text) { return copy_text(or_empty(text), strlen(or_empty(text))); }

/* ---- errors ---- */

static const char *error_text(int32_t code)
{
  switch (code) {
  case 0: return "No error.";
  case ERROR_SESSION_NOT_OPEN: return "The session handle is not open.";
  case ERROR_SIGNAL_NOT_FOUND: return "The signal does not exist.";
  case ERROR_TYPE_MISMATCH: return "The attribute was set with another data type.";
  case ERROR_INVALID_ARGUMENT: return "An argument is not valid.";
  case ERROR_OUT_OF_MEMORY: return "Out of memory.";
  default: return "Unknown error code.";
  }
}

/* Records a failure as the session's last error (or the global one when there is no open session) and returns
   its code. */
static int32_t fail(session_t *session, int32_t code, const char *format, ...)
{
  va_list args;
  char *text;
  int length;

  va_start(args, format);
  length = vsnprintf(NULL, 0, format, args);
  va_end(args);
  text = malloc(length + 1);
  if (text) {
    va_start(args, format);
    vsnprintf(text, length + 1, format, args);
    va_end(args);
  }
  if (session) {
    free(session->error_text);
    session->error_code = code;
    session->error_text = text;
  } else {
    free(global_error_text);
    global_error_code = code;
    global_error_text = text;
  }
  return code;
}

static int32_t out_of_memory(session_t *session)
{
  return fail(session, ERROR_OUT_OF_MEMORY, "%s", error_text(ERROR_OUT_OF_MEMORY));
}

/* Copies text into buffer (at most arraySize bytes, always terminated) and gives the size it needs. */
static void put_string(const char *text, char *buffer, int32_t arraySize, int32_t *actualArraySize)
{
  size_t length = strlen(or_empty(text));
  if (actualArraySize)
    *actualArraySize = (int32_t)(length + 1);
  if (buffer && arraySize > 0) {
    size_t count = length < (size_t)(arraySize - 1) ? length : (size_t)(arraySize - 1);
    memcpy(buffer, or_empty(text), count);
    buffer[count] = '\0';
  }
}

/* ---- sessions and signals ---- */

static session_t *find_session(intptr_t handle)
{
  for (int i = 0; i < session_count; i++)
    if (sessions[i]->id == handle)
      return sessions[i];
  return NULL;
}

static int32_t session_not_open(intptr_t handle)
{
  return fail(NULL, ERROR_SESSION_NOT_OPEN, "The session handle %ld is not open.", (long)handle);
}

static void free_attribute(attribute_t *attribute)
{
  free(attribute->rest);
  free(attribute->string);
}

static void free_result(result_t *result)
{
  free(result->name);
  free(result->samples);
}

static void free_signal(signal_t *signal)
{
  for (int i = 0; i < signal->attribute_count; i++)
    free_attribute(&signal->attributes[i]);
  free(signal->attributes);
  for (int i = 0; i < signal->result_count; i++)
    free_result(&signal->results[i]);
  free(signal->results);
  free(signal->name);
  free(signal);
}

static int find_signal_index(session_t *session, const char *name, size_t length)
{
  for (int i = 0; i < session->signal_count; i++)
    if (strlen(session->signals[i]->name) == length && memcmp(session->signals[i]->name, name, length) == 0)
      return i;
  return -1;
}

static signal_t *find_signal(session_t *session, const char *name)
{
  int index = find_signal_index(session, name, strlen(name));
  return index < 0 ? NULL : session->signals[index];
}

static int add_signal(session_t *session, signal_t *signal)
{
  signal_t **grown = realloc(session->signals, (session->signal_count + 1) * sizeof *grown);
  if (!grown)
    return 0;
  session->signals = grown;
  session->signals[session->signal_count++] = signal;
  return 1;
}

static void remove_signal(session_t *session, int index)
{
  free_signal(session->signals[index]);
  memmove(&session->signals[index], &session->signals[index + 1],
          (session->signal_count - index - 1) * sizeof *session->signals);
  session->signal_count--;
}

/* Adds a signal with the given personality, or gives an existing one that personality. */
static int32_t create_signal(session_t *session, const char *name, int32_t personality)
{
  signal_t *signal = find_signal(session, name);
  if (signal) {
    signal->personality = personality;
    return 0;
  }
  signal = calloc(1, sizeof *signal);
  if (!signal)
    return out_of_memory(session);
  signal->name = copy_string(name);
  signal->personality = personality;
  if (!signal->name || !add_signal(session, signal)) {
    free_signal(signal);
    return out_of_memory(session);
  }
  return 0;
}

/* The name parameter of Create/Delete/Clone: "" means the default signal. */
static const char *signal_name_parameter(const char *name)
{
  return *or_empty(name) ? name : DEFAULT_SIGNAL_NAME;
}

static signal_t *copy_signal(const signal_t *source, const char *name)
{
  signal_t *copy = calloc(1, sizeof *copy);
  if (!copy)
    return NULL;
  copy->name = copy_string(name);
  copy->personality = source->personality;
  copy->attributes = calloc(source->attribute_count + 1, sizeof *copy->attributes);
  copy->results = calloc(source->result_count + 1, sizeof *copy->results);
  if (!copy->name || !copy->attributes || !copy->results) {
    free_signal(copy);
    return NULL;
  }
  for (int i = 0; i < source->attribute_count; i++) {
    attribute_t *attribute = &copy->attributes[copy->attribute_count++];
    *attribute = source->attributes[i];
    attribute->rest = copy_string(source->attributes[i].rest);
    attribute->string = source->attributes[i].string ? copy_string(source->attributes[i].string) : NULL;
    if (!attribute->rest || (source->attributes[i].string && !attribute->string)) {
      free_signal(copy);
      return NULL;
    }
  }
  for (int i = 0; i < source->result_count; i++) {
    const result_t *from = &source->results[i];
    result_t *result = &copy->results[copy->result_count++];
    *result = *from;
    result->name = copy_string(from->name);
    result->samples = malloc((2 * (size_t)from->sample_count + 1) * sizeof *result->samples);
    if (!result->name || !result->samples) {
      free_signal(copy);
      return NULL;
    }
    memcpy(result->samples, from->samples, 2 * (size_t)from->sample_count * sizeof *result->samples);
  }
  return copy;
}

/* ---- selectors ---- */

/* Finds the session and the signal a selector names; rest is the selector without its signal part. */
static int32_t resolve(intptr_t handle, const char *selector, session_t **session, signal_t **signal,
                       const char **rest)
{
  const char *name = DEFAULT_SIGNAL_NAME;
  size_t length = strlen(DEFAULT_SIGNAL_NAME);
  int index;

  selector = or_empty(selector);
  *session = find_session(handle);
  if (!*session)
    return session_not_open(handle);
  *rest = selector;
  if (strncasecmp(selector, SIGNAL_PREFIX, strlen(SIGNAL_PREFIX)) == 0) {
    const char *slash;
    name = selector + strlen(SIGNAL_PREFIX);
    slash = strchr(name, '/');
    length = slash ? (size_t)(slash - name) : strlen(name);
    *rest = slash ? slash + 1 : name + length;
  }
  index = find_signal_index(*session, name, length);
  if (index < 0)
    return fail(*session, ERROR_SIGNAL_NOT_FOUND, "The signal does not exist: %.*s", (int)length, name);
  *signal = (*session)->signals[index];
  return 0;
}

/* ---- results ---- */

static int find_result_index(const signal_t *signal, const char *name, size_t length)
{
  for (int i = 0; i < signal->result_count; i++)
    if (strlen(signal->results[i].name) == length && memcmp(signal->results[i].name, name, length) == 0)
      return i;
  return -1;
}

/* The index of the result a selector's rest names (its result::NAME part, the name running to the next "/", else
   the default result), -1 if there is none. */
static int named_result_index(const signal_t *signal, const char *rest)
{
  for (const char *part = rest; part; part = strchr(part, '/') ? strchr(part, '/') + 1 : NULL) {
    if (strncasecmp(part, RESULT_PREFIX, strlen(RESULT_PREFIX)) == 0) {
      const char *name = part + strlen(RESULT_PREFIX);
      const char *slash = strchr(name, '/');
      return find_result_index(signal, name, slash ? (size_t)(slash - name) : strlen(name));
    }
  }
  return find_result_index(signal, "", 0);
}

static const result_t *find_result(const signal_t *signal, const char *rest)
{
  int index = named_result_index(signal, rest);
  return index < 0 ? NULL : &signal->results[index];
}

/* Gives the result with the given name, adding an empty one if there is none. */
static result_t *result_to_set(signal_t *signal, const char *name)
{
  int index = find_result_index(signal, name, strlen(name));
  result_t *grown;
  char *copy;

  if (index >= 0)
    return &signal->results[index];
  copy = copy_string(name);
  grown = copy ? realloc(signal->results, (signal->result_count + 1) * sizeof *grown) : NULL;
  if (!grown) {
    free(copy);
    return NULL;
  }
  signal->results = grown;
  memset(&grown[signal->result_count], 0, sizeof *grown);
  grown[signal->result_count].name = copy;
  return &grown[signal->result_count++];
}

static void remove_result(signal_t *signal, int index)
{
  free_result(&signal->results[index]);
  memmove(&signal->results[index], &signal->results[index + 1],
          (signal->result_count - index - 1) * sizeof *signal->results);
  signal->result_count--;
}

/* A result with nothing analyzed into it, or none at all, has no samples. */
static int32_t samples_of(const result_t *result) { return result ? result->sample_count : 0; }
static float real_part(const result_t *result, int32_t index) { return result->samples[2 * index]; }
static float imaginary_part(const result_t *result, int32_t index) { return result->samples[2 * index + 1]; }

/* What an attribute that was never set reads: for a result property, the real part of the sample at its place
   among its measurement's result ids in the result the rest names (0 where there are too few); else 0. */
static double unset_value(const signal_t *signal, const char *rest, int32_t id)
{
  const result_t *result = find_result(signal, rest);
  int32_t place = (id & 0xFFF) - 1;
  int is_result = (id & 0xFFFF0000) == 0x00B00000 && ((id >> 12) & 1);
  return is_result && place >= 0 && place < samples_of(result) ? real_part(result, place) : 0;
}

/* ---- attributes ---- */

static attribute_t *find_attribute(signal_t *signal, const char *rest, int32_t id)
{
  for (int i = 0; i < signal->attribute_count; i++)
    if (signal->attributes[i].id == id && strcmp(signal->attributes[i].rest, rest) == 0)
      return &signal->attributes[i];
  return NULL;
}

/* Gives the attribute stored under (rest, id), adding an empty one if there is none. */
static attribute_t *attribute_to_set(signal_t *signal, const char *rest, int32_t id)
{
  attribute_t *attribute = find_attribute(signal, rest, id);
  attribute_t *grown;
  char *rest_copy;

  if (attribute) {
    free(attribute->string);
    attribute->string = NULL;
    return attribute;
  }
  rest_copy = copy_string(rest);
  grown = rest_copy ? realloc(signal->attributes, (signal->attribute_count + 1) * sizeof *grown) : NULL;
  if (!grown) {
    free(rest_copy);
    return NULL;
  }
  signal->attributes = grown;
  attribute = &signal->attributes[signal->attribute_count++];
  memset(attribute, 0, sizeof *attribute);
  attribute->rest = rest_copy;
  attribute->id = id;
  return attribute;
}

/* Looks an attribute up for reading: NULL (status 0) when unset, with the value it reads then in unset; an error
   when it has another type. */
static int32_t attribute_to_get(intptr_t handle, const char *selector, int32_t id, enum attribute_type type,
                                attribute_t **attribute, double *unset)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status = resolve(handle, selector, &session, &signal, &rest);

  *attribute = NULL;
  *unset = 0;
  if (status < 0)
    return status;
  *attribute = find_attribute(signal, rest, id);
  if (!*attribute)
    *unset = unset_value(signal, rest, id);
  if (*attribute && (*attribute)->type != type) {
    status = fail(session, ERROR_TYPE_MISMATCH, "The attribute 0x%X was set as %s and is read as %s.", id,
                  type_names[(*attribute)->type], type_names[type]);
    *attribute = NULL;
  }
  return status;
}

int32_t BTStub_GetAttributeI32(intptr_t instrumentHandle, const char *selectorString, int32_t attributeID,
                               int32_t *attrVal)
{
  attribute_t *attribute;
  double unset;
  int32_t status;
  lock();
  status = attribute_to_get(instrumentHandle, selectorString, attributeID, TYPE_I32, &attribute, &unset);
  *attrVal = attribute ? attribute->i32 : (int32_t)unset;
  unlock();
  return status;
}

int32_t BTStub_GetAttributeF64(intptr_t instrumentHandle, const char *selectorString, int32_t attributeID,
                               double *attrVal)
{
  attribute_t *attribute;
  double unset;
  int32_t status;
  lock();
  status = attribute_to_get(instrumentHandle, selectorString, attributeID, TYPE_F64, &attribute, &unset);
  *attrVal = attribute ? attribute->f64 : unset;
  unlock();
  return status;
}

int32_t BTStub_GetAttributeString(intptr_t instrumentHandle, const char *selectorString, int32_t attributeID,
                                  char *attrVal, int32_t arraySize, int32_t *actualArraySize)
{
  attribute_t *attribute;
  double unset;
  int32_t status;
  lock();
  status = attribute_to_get(instrumentHandle, selectorString, attributeID, TYPE_STRING, &attribute, &unset);
  put_string(attribute ? attribute->string : "", attrVal, arraySize, actualArraySize);
  unlock();
  return status;
}

/* Stores one value under a signal's rest; the caller holds the lock. */
static int32_t put_attribute(session_t *session, signal_t *signal, const char *rest, const value_t *value)
{
  char *string_copy = NULL;
  attribute_t *attribute;

  if (value->type == TYPE_STRING && !(string_copy = copy_string(value->string)))
    return out_of_memory(session);
  attribute = attribute_to_set(signal, rest, value->id);
  if (!attribute) {
    free(string_copy);
    return out_of_memory(session);
  }
  attribute->type = value->type;
  attribute->i32 = value->i32;
  attribute->f64 = value->f64;
  attribute->string = string_copy;
  return 0;
}

/* Stores values under the selector's rest: what the attribute setters and the configure calls do. */
static int32_t store(intptr_t handle, const char *selector, const value_t *values, int count)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(handle, selector, &session, &signal, &rest);
  for (int i = 0; status == 0 && i < count; i++)
    status = put_attribute(session, signal, rest, &values[i]);
  unlock();
  return status;
}

int32_t BTStub_SetAttributeI32(intptr_t instrumentHandle, const char *selectorString, int32_t attributeID,
                               int32_t attrVal)
{
  value_t value = I32(attributeID, attrVal);
  return store(instrumentHandle, selectorString, &value, 1);
}

int32_t BTStub_SetAttributeF64(intptr_t instrumentHandle, const char *selectorString, int32_t attributeID,
                               double attrVal)
{
  value_t value = F64(attributeID, attrVal);
  return store(instrumentHandle, selectorString, &value, 1);
}

int32_t BTStub_SetAttributeString(intptr_t instrumentHandle, const char *selectorString, int32_t attributeID,
                                  const char *attrVal)
{
  value_t value = STRING(attributeID, attrVal);
  return store(instrumentHandle, selectorString, &value, 1);
}

int32_t BTStub_ResetAttribute(intptr_t instrumentHandle, const char *selectorString, int32_t attributeIdentifier)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(instrumentHandle, selectorString, &session, &signal, &rest);
  if (status == 0) {
    attribute_t *attribute = find_attribute(signal, rest, attributeIdentifier);
    if (attribute) {
      int index = (int)(attribute - signal->attributes);
      free_attribute(attribute);
      memmove(attribute, attribute + 1, (signal->attribute_count - index - 1) * sizeof *attribute);
      signal->attribute_count--;
    }
  }
  unlock();
  return status;
}

int32_t BTStub_ResetToDefault(intptr_t instrumentHandle, const char *selectorString)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(instrumentHandle, selectorString, &session, &signal, &rest);
  if (status == 0) {
    for (int i = 0; i < signal->attribute_count; i++)
      free_attribute(&signal->attributes[i]);
    signal->attribute_count = 0;
  }
  unlock();
  return status;
}

/* ---- instrument-level calls (used by the session stand-in) ---- */

int32_t InstrStub_Initialize(const char *resourceName, const char *optionString, intptr_t *handle)
{
  session_t *session;
  session_t **grown;
  int32_t status = 0;

  (void)optionString;
  lock();
  *handle = 0;
  if (!resourceName) {
    status = fail(NULL, ERROR_INVALID_ARGUMENT, "The resource name is null.");
  } else if (!(session = calloc(1, sizeof *session))) {
    status = out_of_memory(NULL);
  } else if (!(grown = realloc(sessions, (session_count + 1) * sizeof *grown))) {
    free(session);
    status = out_of_memory(NULL);
  } else {
    sessions = grown;
    session->id = ++last_session_id;
    sessions[session_count++] = session;
    *handle = session->id;
  }
  unlock();
  return status;
}

int32_t InstrStub_Close(intptr_t handle)
{
  int32_t status = ERROR_SESSION_NOT_OPEN;

  lock();
  for (int i = 0; i < session_count; i++) {
    if (sessions[i]->id == handle) {
      session_t *session = sessions[i];
      for (int j = 0; j < session->signal_count; j++)
        free_signal(session->signals[j]);
      free(session->signals);
      free(session->error_text);
      free(session);
      memmove(&sessions[i], &sessions[i + 1], (session_count - i - 1) * sizeof *sessions);
      session_count--;
      status = 0;
      break;
    }
  }
  if (status < 0)
    session_not_open(handle);
  unlock();
  return status;
}

int32_t InstrStub_CheckIfSignalExists(intptr_t handle, const char *signalName, int32_t *signalExists,
                                      int32_t *personality)
{
  session_t *session;
  int32_t status = 0;

  lock();
  *signalExists = 0;
  *personality = 0;
  session = find_session(handle);
  if (!session) {
    status = session_not_open(handle);
  } else {
    signal_t *signal = find_signal(session, or_empty(signalName));
    if (signal) {
      *signalExists = 1;
      *personality = signal->personality;
    }
  }
  unlock();
  return status;
}

int32_t InstrStub_CreateDefaultSignalConfiguration(intptr_t handle, const char *signalName,
                                                   int32_t personalityIndex)
{
  session_t *session;
  int32_t status;

  lock();
  session = find_session(handle);
  if (!session)
    status = session_not_open(handle);
  else if (personalityIndex < 1 || personalityIndex > 31)
    status = fail(session, ERROR_INVALID_ARGUMENT, "The personality index %d is not valid.", personalityIndex);
  else
    status = create_signal(session, or_empty(signalName), (int32_t)(1u << (personalityIndex - 1)));
  unlock();
  return status;
}

/* ---- signal configurations ---- */

int32_t BTStub_CreateSignalConfiguration(intptr_t instrumentHandle, const char *signalName)
{
  session_t *session;
  int32_t status;

  lock();
  session = find_session(instrumentHandle);
  status = session ? create_signal(session, signal_name_parameter(signalName), BT_PERSONALITY)
                   : session_not_open(instrumentHandle);
  unlock();
  return status;
}

int32_t BTStub_DeleteSignalConfiguration(intptr_t instrumentHandle, const char *signalName)
{
  session_t *session;
  int32_t status = 0;

  lock();
  session = find_session(instrumentHandle);
  if (!session) {
    status = session_not_open(instrumentHandle);
  } else {
    const char *name = signal_name_parameter(signalName);
    int index = find_signal_index(session, name, strlen(name));
    if (index < 0)
      status = fail(session, ERROR_SIGNAL_NOT_FOUND, "The signal does not exist: %s", name);
    else
      remove_signal(session, index);
  }
  unlock();
  return status;
}

int32_t BTStub_CloneSignalConfiguration(intptr_t instrumentHandle, const char *oldSignalName,
                                        const char *newSignalName)
{
  session_t *session;
  int32_t status = 0;

  lock();
  session = find_session(instrumentHandle);
  if (!session) {
    status = session_not_open(instrumentHandle);
  } else {
    const char *old_name = signal_name_parameter(oldSignalName);
    const char *new_name = signal_name_parameter(newSignalName);
    signal_t *source = find_signal(session, old_name);
    signal_t *copy;
    if (!source) {
      status = fail(session, ERROR_SIGNAL_NOT_FOUND, "The signal does not exist: %s", old_name);
    } else if (!(copy = copy_signal(source, new_name))) {
      status = out_of_memory(session);
    } else {
      int index = find_signal_index(session, new_name, strlen(new_name));
      if (index >= 0) {
        free_signal(session->signals[index]);
        session->signals[index] = copy;
      } else if (!add_signal(session, copy)) {
        free_signal(copy);
        status = out_of_memory(session);
      }
    }
  }
  unlock();
  return status;
}

/* ---- errors ---- */

int32_t BTStub_GetError(intptr_t instrumentHandle, int32_t *errorCode, char *errorDescription, int32_t arraySize,
                        int32_t *actualArraySize)
{
  int32_t status = 0;

  lock();
  if (instrumentHandle == 0) {
    *errorCode = global_error_code;
    put_string(global_error_text, errorDescription, arraySize, actualArraySize);
  } else {
    session_t *session = find_session(instrumentHandle);
    if (session) {
      *errorCode = session->error_code;
      put_string(session->error_text, errorDescription, arraySize, actualArraySize);
    } else {
      status = session_not_open(instrumentHandle);
      *errorCode = 0;
      put_string("", errorDescription, arraySize, actualArraySize);
    }
  }
  unlock();
  return status;
}

int32_t BTStub_GetErrorString(intptr_t instrumentHandle, int32_t errorCode, char *errorDescription,
                              int32_t arraySize, int32_t *actualArraySize)
{
  (void)instrumentHandle;
  put_string(error_text(errorCode), errorDescription, arraySize, actualArraySize);
  return 0;
}

/* ---- configure, trigger and control calls ---- */

/* A call that only needs its signal to exist. */
static int32_t signal_call(intptr_t handle, const char *selector)
{
  return store(handle, selector, NULL, 0);
}

int32_t BTStub_AbortMeasurements(intptr_t instrumentHandle, const char *selectorString)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_AutoDetectSignal(intptr_t instrumentHandle, const char *selectorString, double timeout)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_Commit(intptr_t instrumentHandle, const char *selectorString)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_WaitForMeasurementComplete(intptr_t instrumentHandle, const char *selectorString, double timeout)
{
  return signal_call(instrumentHandle, selectorString);
}

/* Sets each measurement's MeasurementEnabled from its flag and, where it has one, AllTracesEnabled. */
int32_t BTStub_SelectMeasurements(intptr_t instrumentHandle, const char *selectorString, int32_t measurement,
                                  int32_t enableAllTraces)
{
  value_t values[2 * MEASUREMENT_COUNT];
  int count = 0;

  for (int i = 0; i < MEASUREMENT_COUNT; i++) {
    values[count++] = (value_t)I32(measurements[i].enabled, (measurement & measurements[i].flag) != 0);
    if (measurements[i].all_traces_enabled)
      values[count++] = (value_t)I32(measurements[i].all_traces_enabled, enableAllTraces != 0);
  }
  return store(instrumentHandle, selectorString, values, count);
}

int32_t BTStub_CheckMeasurementStatus(intptr_t instrumentHandle, const char *selectorString, int32_t *isDone)
{
  int32_t status = signal_call(instrumentHandle, selectorString);
  *isDone = status < 0 ? 0 : 1;
  return status;
}

/* The level is the real part of the first sample of the result the selector names; it becomes ReferenceLevel. */
int32_t BTStub_AutoLevel(intptr_t instrumentHandle, const char *selectorString, double measurementInterval,
                         double *referenceLevel)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  *referenceLevel = 0;
  status = resolve(instrumentHandle, selectorString, &session, &signal, &rest);
  if (status == 0) {
    const result_t *result = find_result(signal, rest);
    value_t value = F64(REFERENCE_LEVEL, samples_of(result) > 0 ? real_part(result, 0) : 0);
    *referenceLevel = value.f64;
    status = put_attribute(session, signal, rest, &value);
  }
  unlock();
  return status;
}

int32_t BTStub_SendSoftwareEdgeTrigger(intptr_t instrumentHandle)
{
  int32_t status = 0;
  lock();
  if (!find_session(instrumentHandle))
    status = session_not_open(instrumentHandle);
  unlock();
  return status;
}

int32_t BTStub_DisableTrigger(intptr_t instrumentHandle, const char *selectorString)
{
  value_t values[] = { I32(TRIGGER_TYPE, TRIGGER_TYPE_NONE) };
  return store(instrumentHandle, selectorString, values, 1);
}

int32_t BTStub_ConfigureDigitalEdgeTrigger(intptr_t instrumentHandle, const char *selectorString,
                                           const char *digitalEdgeTriggerSource, int32_t digitalEdgeTriggerEdge,
                                           double triggerDelay, int32_t enableTrigger)
{
  value_t values[] = { I32(TRIGGER_TYPE, enableTrigger ? TRIGGER_TYPE_DIGITAL_EDGE : TRIGGER_TYPE_NONE),
                       STRING(DIGITAL_EDGE_TRIGGER_SOURCE, digitalEdgeTriggerSource),
                       I32(DIGITAL_EDGE_TRIGGER_EDGE, digitalEdgeTriggerEdge), F64(TRIGGER_DELAY, triggerDelay) };
  return store(instrumentHandle, selectorString, values, 4);
}

int32_t BTStub_ConfigureIQPowerEdgeTrigger(intptr_t instrumentHandle, const char *selectorString,
                                           const char *iqPowerEdgeTriggerSource, int32_t iqPowerEdgeTriggerSlope,
                                           double iqPowerEdgeTriggerLevel, double triggerDelay,
                                           int32_t triggerMinimumQuietTimeMode,
                                           double triggerMinimumQuietTimeDuration,
                                           int32_t iqPowerEdgeTriggerLevelType, int32_t enableTrigger)
{
  value_t values[] = { I32(TRIGGER_TYPE, enableTrigger ? TRIGGER_TYPE_IQ_POWER_EDGE : TRIGGER_TYPE_NONE),
                       STRING(IQ_POWER_EDGE_TRIGGER_SOURCE, iqPowerEdgeTriggerSource),
                       I32(IQ_POWER_EDGE_TRIGGER_SLOPE, iqPowerEdgeTriggerSlope),
                       F64(IQ_POWER_EDGE_TRIGGER_LEVEL, iqPowerEdgeTriggerLevel), F64(TRIGGER_DELAY, triggerDelay),
                       I32(TRIGGER_MINIMUM_QUIET_TIME_MODE, triggerMinimumQuietTimeMode),
                       F64(TRIGGER_MINIMUM_QUIET_TIME_DURATION, triggerMinimumQuietTimeDuration),
                       I32(IQ_POWER_EDGE_TRIGGER_LEVEL_TYPE, iqPowerEdgeTriggerLevelType) };
  return store(instrumentHandle, selectorString, values, 8);
}

int32_t BTStub_ConfigureSoftwareEdgeTrigger(intptr_t instrumentHandle, const char *selectorString,
                                            double triggerDelay, int32_t enableTrigger)
{
  value_t values[] = { I32(TRIGGER_TYPE, enableTrigger ? TRIGGER_TYPE_SOFTWARE_EDGE : TRIGGER_TYPE_NONE),
                       F64(TRIGGER_DELAY, triggerDelay) };
  return store(instrumentHandle, selectorString, values, 2);
}

int32_t BTStub_ConfigureChannelNumber(intptr_t instrumentHandle, const char *selectorString, int32_t channelNumber)
{
  value_t values[] = { I32(CHANNEL_NUMBER, channelNumber) };
  return store(instrumentHandle, selectorString, values, 1);
}

int32_t BTStub_ConfigureDataRate(intptr_t instrumentHandle, const char *selectorString, int32_t dataRate)
{
  value_t values[] = { I32(DATA_RATE, dataRate) };
  return store(instrumentHandle, selectorString, values, 1);
}

int32_t BTStub_ConfigureDirectionFinding(intptr_t instrumentHandle, const char *selectorString,
                                         int32_t directionFindingMode, double cteLength)
{
  value_t values[] = { I32(DIRECTION_FINDING_MODE, directionFindingMode), F64(CTE_LENGTH, cteLength) };
  return store(instrumentHandle, selectorString, values, 2);
}

int32_t BTStub_ConfigureExternalAttenuation(intptr_t instrumentHandle, const char *selectorString,
                                            double externalAttenuation)
{
  value_t values[] = { F64(EXTERNAL_ATTENUATION, externalAttenuation) };
  return store(instrumentHandle, selectorString, values, 1);
}

int32_t BTStub_ConfigureFrequency(intptr_t instrumentHandle, const char *selectorString, double centerFrequency)
{
  value_t values[] = { F64(CENTER_FREQUENCY, centerFrequency) };
  return store(instrumentHandle, selectorString, values, 1);
}

/* No property reads the standard, so only the channel number is stored. */
int32_t BTStub_ConfigureFrequencyChannelNumber(intptr_t instrumentHandle, const char *selectorString,
                                               int32_t standard, int32_t channelNumber)
{
  value_t values[] = { I32(CHANNEL_NUMBER, channelNumber) };
  return store(instrumentHandle, selectorString, values, 1);
}

int32_t BTStub_ConfigureLEDirectionFinding(intptr_t instrumentHandle, const char *selectorString,
                                           int32_t directionFindingMode, double cteLength, double cteSlotDuration)
{
  value_t values[] = { I32(DIRECTION_FINDING_MODE, directionFindingMode), F64(CTE_LENGTH, cteLength),
                       F64(CTE_SLOT_DURATION, cteSlotDuration) };
  return store(instrumentHandle, selectorString, values, 3);
}

int32_t BTStub_ConfigurePacketType(intptr_t instrumentHandle, const char *selectorString, int32_t packetType)
{
  value_t values[] = { I32(PACKET_TYPE, packetType) };
  return store(instrumentHandle, selectorString, values, 1);
}

int32_t BTStub_ConfigurePayloadBitPattern(intptr_t instrumentHandle, const char *selectorString,
                                          int32_t payloadBitPattern)
{
  value_t values[] = { I32(PAYLOAD_BIT_PATTERN, payloadBitPattern) };
  return store(instrumentHandle, selectorString, values, 1);
}

int32_t BTStub_ConfigurePayloadLength(intptr_t instrumentHandle, const char *selectorString,
                                      int32_t payloadLengthMode, int32_t payloadLength)
{
  value_t values[] = { I32(PAYLOAD_LENGTH_MODE, payloadLengthMode), I32(PAYLOAD_LENGTH, payloadLength) };
  return store(instrumentHandle, selectorString, values, 2);
}

int32_t BTStub_ConfigureRF(intptr_t instrumentHandle, const char *selectorString, double centerFrequency,
                           double referenceLevel, double externalAttenuation)
{
  value_t values[] = { F64(CENTER_FREQUENCY, centerFrequency), F64(REFERENCE_LEVEL, referenceLevel),
                       F64(EXTERNAL_ATTENUATION, externalAttenuation) };
  return store(instrumentHandle, selectorString, values, 3);
}

int32_t BTStub_ConfigureReferenceLevel(intptr_t instrumentHandle, const char *selectorString,
                                       double referenceLevel)
{
  value_t values[] = { F64(REFERENCE_LEVEL, referenceLevel) };
  return store(instrumentHandle, selectorString, values, 1);
}

int32_t BTStub_ConfigureReferenceLevelUnits(intptr_t instrumentHandle, const char *selectorString,
                                            int32_t referenceLevelUnits)
{
  value_t values[] = { I32(REFERENCE_LEVEL_UNITS, referenceLevelUnits) };
  return store(instrumentHandle, selectorString, values, 1);
}

/* A measurement's ConfigureAveraging and ConfigureBurstSynchronizationType. */
static int32_t configure_averaging(intptr_t handle, const char *selector, int measurement, int32_t averagingEnabled,
                                   int32_t averagingCount)
{
  value_t values[] = { I32(measurements[measurement].averaging_enabled, averagingEnabled),
                       I32(measurements[measurement].averaging_count, averagingCount) };
  return store(handle, selector, values, 2);
}

static int32_t configure_burst_synchronization_type(intptr_t handle, const char *selector, int measurement,
                                                    int32_t burstSynchronizationType)
{
  value_t values[] = { I32(measurements[measurement].burst_synchronization_type, burstSynchronizationType) };
  return store(handle, selector, values, 1);
}

int32_t BTStub_TxpConfigureAveraging(intptr_t instrumentHandle, const char *selectorString,
                                     int32_t averagingEnabled, int32_t averagingCount)
{
  return configure_averaging(instrumentHandle, selectorString, TXP, averagingEnabled, averagingCount);
}

int32_t BTStub_TxpConfigureBurstSynchronizationType(intptr_t instrumentHandle, const char *selectorString,
                                                    int32_t burstSynchronizationType)
{
  return configure_burst_synchronization_type(instrumentHandle, selectorString, TXP, burstSynchronizationType);
}

int32_t BTStub_ModAccConfigureAveraging(intptr_t instrumentHandle, const char *selectorString,
                                        int32_t averagingEnabled, int32_t averagingCount)
{
  return configure_averaging(instrumentHandle, selectorString, MODACC, averagingEnabled, averagingCount);
}

int32_t BTStub_ModAccConfigureBurstSynchronizationType(intptr_t instrumentHandle, const char *selectorString,
                                                       int32_t burstSynchronizationType)
{
  return configure_burst_synchronization_type(instrumentHandle, selectorString, MODACC, burstSynchronizationType);
}

int32_t BTStub_TwentydBBandwidthConfigureAveraging(intptr_t instrumentHandle, const char *selectorString,
                                                   int32_t averagingEnabled, int32_t averagingCount)
{
  return configure_averaging(instrumentHandle, selectorString, TWENTYDB_BANDWIDTH, averagingEnabled,
                             averagingCount);
}

int32_t BTStub_FrequencyRangeConfigureAveraging(intptr_t instrumentHandle, const char *selectorString,
                                                int32_t averagingEnabled, int32_t averagingCount)
{
  return configure_averaging(instrumentHandle, selectorString, FREQUENCY_RANGE, averagingEnabled, averagingCount);
}

int32_t BTStub_FrequencyRangeConfigureSpan(intptr_t instrumentHandle, const char *selectorString, double span)
{
  value_t values[] = { F64(FREQUENCY_RANGE_SPAN, span) };
  return store(instrumentHandle, selectorString, values, 1);
}

int32_t BTStub_AcpConfigureAveraging(intptr_t instrumentHandle, const char *selectorString,
                                     int32_t averagingEnabled, int32_t averagingCount)
{
  return configure_averaging(instrumentHandle, selectorString, ACP, averagingEnabled, averagingCount);
}

int32_t BTStub_AcpConfigureBurstSynchronizationType(intptr_t instrumentHandle, const char *selectorString,
                                                    int32_t burstSynchronizationType)
{
  return configure_burst_synchronization_type(instrumentHandle, selectorString, ACP, burstSynchronizationType);
}

int32_t BTStub_AcpConfigureNumberOfOffsets(intptr_t instrumentHandle, const char *selectorString,
                                           int32_t numberOfOffsets)
{
  value_t values[] = { I32(ACP_NUMBER_OF_OFFSETS, numberOfOffsets) };
  return store(instrumentHandle, selectorString, values, 1);
}

int32_t BTStub_AcpConfigureOffsetChannelMode(intptr_t instrumentHandle, const char *selectorString,
                                             int32_t offsetChannelMode)
{
  value_t values[] = { I32(ACP_OFFSET_CHANNEL_MODE, offsetChannelMode) };
  return store(instrumentHandle, selectorString, values, 1);
}

int32_t BTStub_PowerRampConfigureAveraging(intptr_t instrumentHandle, const char *selectorString,
                                           int32_t averagingEnabled, int32_t averagingCount)
{
  return configure_averaging(instrumentHandle, selectorString, POWER_RAMP, averagingEnabled, averagingCount);
}

int32_t BTStub_PowerRampConfigureBurstSynchronizationType(intptr_t instrumentHandle, const char *selectorString,
                                                          int32_t burstSynchronizationType)
{
  return configure_burst_synchronization_type(instrumentHandle, selectorString, POWER_RAMP,
                                              burstSynchronizationType);
}

/* ---- analysis and named results ---- */

/* Records the result name (the empty name: the default result), keeping what was analyzed into it. */
int32_t BTStub_Initiate(intptr_t instrumentHandle, const char *selectorString, const char *resultName)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(instrumentHandle, selectorString, &session, &signal, &rest);
  if (status == 0 && !result_to_set(signal, or_empty(resultName)))
    status = out_of_memory(session);
  unlock();
  return status;
}

/* Stores the waveform (iqData: interleaved real, imaginary) under the result it names. */
static int32_t analyze(intptr_t handle, const char *selector, const char *resultName, double x0, double dx,
                       const float *iqData, int32_t iqSamples)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(handle, selector, &session, &signal, &rest);
  if (status == 0 && (iqSamples < 0 || (iqSamples > 0 && !iqData))) {
    status = fail(session, ERROR_INVALID_ARGUMENT, "The I/Q data is not valid (%d samples%s).", iqSamples,
                  iqData ? "" : ", no array");
  } else if (status == 0) {
    float *samples = malloc((2 * (size_t)iqSamples + 1) * sizeof *samples);
    result_t *result = samples ? result_to_set(signal, or_empty(resultName)) : NULL;
    if (!result) {
      free(samples);
      status = out_of_memory(session);
    } else {
      if (iqSamples > 0)
        memcpy(samples, iqData, 2 * (size_t)iqSamples * sizeof *samples);
      free(result->samples);
      result->samples = samples;
      result->sample_count = iqSamples;
      result->x0 = x0;
      result->dx = dx;
    }
  }
  unlock();
  return status;
}

int32_t BTStub_AnalyzeIQ(intptr_t instrumentHandle, const char *selectorString, const char *resultName, double x0,
                         double dx, const float *iqData, int32_t iqSamples, int32_t reset, int32_t *averagingDone)
{
  int32_t status = analyze(instrumentHandle, selectorString, resultName, x0, dx, iqData, iqSamples);
  *averagingDone = status < 0 ? 0 : 1;
  return status;
}

int32_t BTStub_AnalyzeIQ1Waveform(intptr_t instrumentHandle, const char *selectorString, const char *resultName,
                                  double x0, double dx, const float *iqData, int32_t iqSamples, int32_t reset,
                                  int64_t reserved)
{
  return analyze(instrumentHandle, selectorString, resultName, x0, dx, iqData, iqSamples);
}

int32_t BTStub_GetAllNamedResultNames(intptr_t instrumentHandle, const char *selectorString, char *resultNames,
                                      int32_t arraySize, int32_t *actualArraySize, int32_t *defaultResultExists)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  *defaultResultExists = 0;
  status = resolve(instrumentHandle, selectorString, &session, &signal, &rest);
  if (status < 0) {
    put_string("", resultNames, arraySize, actualArraySize);
  } else {
    size_t length = 0;
    char *names;
    for (int i = 0; i < signal->result_count; i++)
      length += strlen(signal->results[i].name) + 1;
    names = calloc(length + 1, 1);
    if (!names) {
      status = out_of_memory(session);
      put_string("", resultNames, arraySize, actualArraySize);
    } else {
      for (int i = 0; i < signal->result_count; i++) {
        if (!*signal->results[i].name) {
          *defaultResultExists = 1;
          continue;
        }
        if (*names)
          strcat(names, ",");
        strcat(names, signal->results[i].name);
      }
      put_string(names, resultNames, arraySize, actualArraySize);
      free(names);
    }
  }
  unlock();
  return status;
}

/* Drops the result the selector names (result::NAME, else the default result) with its waveform. */
int32_t BTStub_ClearNamedResult(intptr_t instrumentHandle, const char *selectorString)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(instrumentHandle, selectorString, &session, &signal, &rest);
  if (status == 0) {
    int index = named_result_index(signal, rest);
    if (index >= 0)
      remove_result(signal, index);
  }
  unlock();
  return status;
}

int32_t BTStub_ClearAllNamedResults(intptr_t instrumentHandle, const char *selectorString)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(instrumentHandle, selectorString, &session, &signal, &rest);
  while (status == 0 && signal->result_count > 0)
    remove_result(signal, signal->result_count - 1);
  unlock();
  return status;
}

/* ---- fetches: answered from the waveform of the result the selector names ---- */

/* Finds the result a fetch's selector names: NULL when the selector fails or the result has no waveform. */
static int32_t resolve_result(intptr_t handle, const char *selector, const result_t **result)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status = resolve(handle, selector, &session, &signal, &rest);

  *result = status == 0 ? find_result(signal, rest) : NULL;
  return status;
}

/* Scalar outputs: output k is the real part of sample k (0 where there are too few). */
static int32_t fetch_scalars(intptr_t handle, const char *selector, double *const *outputs, int count)
{
  const result_t *result;
  int32_t status;

  lock();
  status = resolve_result(handle, selector, &result);
  for (int k = 0; k < count; k++)
    *outputs[k] = k < samples_of(result) ? real_part(result, k) : 0;
  unlock();
  return status;
}

/* Float traces and spectra: first array the real parts, second the imaginary parts; x0/dx from the waveform. */
static int32_t fetch_floats(intptr_t handle, const char *selector, double *x0, double *dx, float *first,
                            float *second, int32_t arraySize, int32_t *actualArraySize)
{
  const result_t *result;
  int32_t status;

  lock();
  status = resolve_result(handle, selector, &result);
  if (x0)
    *x0 = result ? result->x0 : 0;
  if (dx)
    *dx = result ? result->dx : 0;
  *actualArraySize = samples_of(result);
  for (int32_t i = 0; i < arraySize && i < samples_of(result); i++) {
    if (first)
      first[i] = real_part(result, i);
    if (second)
      second[i] = imaginary_part(result, i);
  }
  unlock();
  return status;
}

/* Double arrays: every array gets the real parts. */
static int32_t fetch_doubles(intptr_t handle, const char *selector, double *const *arrays, int count,
                             int32_t arraySize, int32_t *actualArraySize)
{
  const result_t *result;
  int32_t status;

  lock();
  status = resolve_result(handle, selector, &result);
  *actualArraySize = samples_of(result);
  for (int k = 0; k < count; k++)
    for (int32_t i = 0; arrays[k] && i < arraySize && i < samples_of(result); i++)
      arrays[k][i] = real_part(result, i);
  unlock();
  return status;
}

/* Bit arrays: 1 where the real part is > 0, else 0. */
static int32_t fetch_bits(intptr_t handle, const char *selector, int8_t *bits, int32_t arraySize,
                          int32_t *actualArraySize)
{
  const result_t *result;
  int32_t status;

  lock();
  status = resolve_result(handle, selector, &result);
  *actualArraySize = samples_of(result);
  for (int32_t i = 0; bits && i < arraySize && i < samples_of(result); i++)
    bits[i] = real_part(result, i) > 0 ? 1 : 0;
  unlock();
  return status;
}

int32_t BTStub_TxpFetchEdrPowers(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                 double *edrGfskAveragePowerMean, double *edrDpskAveragePowerMean,
                                 double *edrDpskGfskAveragePowerRatioMean)
{
  double *outputs[] = { edrGfskAveragePowerMean, edrDpskAveragePowerMean, edrDpskGfskAveragePowerRatioMean };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 3);
}

int32_t BTStub_TxpFetchLECteReferencePeriodPowers(intptr_t instrumentHandle, const char *selectorString,
                                                  double timeout, double *referencePeriodAveragePowerMean,
                                                  double *referencePeriodPeakAbsolutePowerDeviationMaximum)
{
  double *outputs[] = { referencePeriodAveragePowerMean, referencePeriodPeakAbsolutePowerDeviationMaximum };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 2);
}

int32_t BTStub_TxpFetchLECteTransmitSlotPowers(intptr_t instrumentHandle, const char *selectorString,
                                               double timeout, double *transmitSlotAveragePowerMean,
                                               double *transmitSlotPeakAbsolutePowerDeviationMaximum)
{
  double *outputs[] = { transmitSlotAveragePowerMean, transmitSlotPeakAbsolutePowerDeviationMaximum };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 2);
}

int32_t BTStub_TxpFetchPowers(intptr_t instrumentHandle, const char *selectorString, double timeout,
                              double *averagePowerMean, double *averagePowerMaximum, double *averagePowerMinimum,
                              double *peakToAveragePowerRatioMaximum)
{
  double *outputs[] = { averagePowerMean, averagePowerMaximum, averagePowerMinimum, peakToAveragePowerRatioMaximum };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 4);
}

int32_t BTStub_ModAccFetchDevm(intptr_t instrumentHandle, const char *selectorString, double timeout,
                               double *peakRmsDevmMaximum, double *peakDevmMaximum, double *ninetyninePercentDevm)
{
  double *outputs[] = { peakRmsDevmMaximum, peakDevmMaximum, ninetyninePercentDevm };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 3);
}

int32_t BTStub_ModAccFetchDevmMagnitudeError(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                             double *averageRmsMagnitudeErrorMean,
                                             double *peakRmsMagnitudeErrorMaximum)
{
  double *outputs[] = { averageRmsMagnitudeErrorMean, peakRmsMagnitudeErrorMaximum };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 2);
}

int32_t BTStub_ModAccFetchDevmPhaseError(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                         double *averageRmsPhaseErrorMean, double *peakRmsPhaseErrorMaximum)
{
  double *outputs[] = { averageRmsPhaseErrorMean, peakRmsPhaseErrorMaximum };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 2);
}

int32_t BTStub_ModAccFetchDf1(intptr_t instrumentHandle, const char *selectorString, double timeout,
                              double *df1avgMaximum, double *df1avgMinimum)
{
  double *outputs[] = { df1avgMaximum, df1avgMinimum };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 2);
}

int32_t BTStub_ModAccFetchDf2(intptr_t instrumentHandle, const char *selectorString, double timeout,
                              double *df2avgMinimum, double *percentageOfSymbolsAboveDf2maxThreshold)
{
  double *outputs[] = { df2avgMinimum, percentageOfSymbolsAboveDf2maxThreshold };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 2);
}

int32_t BTStub_ModAccFetchFrequencyErrorBR(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                           double *initialFrequencyErrorMaximum, double *peakFrequencyDriftMaximum,
                                           double *peakFrequencyDriftRateMaximum)
{
  double *outputs[] = { initialFrequencyErrorMaximum, peakFrequencyDriftMaximum, peakFrequencyDriftRateMaximum };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 3);
}

int32_t BTStub_ModAccFetchFrequencyErrorEdr(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                            double *headerFrequencyErrorWiMaximum,
                                            double *peakFrequencyErrorWiPlusW0Maximum,
                                            double *peakFrequencyErrorW0Maximum)
{
  double *outputs[] = { headerFrequencyErrorWiMaximum, peakFrequencyErrorWiPlusW0Maximum,
                        peakFrequencyErrorW0Maximum };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 3);
}

int32_t BTStub_ModAccFetchFrequencyErrorLE(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                           double *peakFrequencyErrorMaximum, double *initialFrequencyDriftMaximum,
                                           double *peakFrequencyDriftMaximum, double *peakFrequencyDriftRateMaximum)
{
  double *outputs[] = { peakFrequencyErrorMaximum, initialFrequencyDriftMaximum, peakFrequencyDriftMaximum,
                        peakFrequencyDriftRateMaximum };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 4);
}

int32_t BTStub_TwentydBBandwidthFetchMeasurement(intptr_t instrumentHandle, const char *selectorString,
                                                 double timeout, double *peakPower, double *bandwidth,
                                                 double *highFrequency, double *lowFrequency)
{
  double *outputs[] = { peakPower, bandwidth, highFrequency, lowFrequency };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 4);
}

int32_t BTStub_FrequencyRangeFetchMeasurement(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                              double *highFrequency, double *lowFrequency)
{
  double *outputs[] = { highFrequency, lowFrequency };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 2);
}

int32_t BTStub_AcpFetchMeasurementStatus(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                         int32_t *measurementStatusEnum)
{
  double value;
  double *outputs[] = { &value };
  int32_t status = fetch_scalars(instrumentHandle, selectorString, outputs, 1);
  *measurementStatusEnum = (int32_t)value;
  return status;
}

int32_t BTStub_AcpFetchOffsetMeasurement(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                         double *lowerAbsolutePower, double *upperAbsolutePower,
                                         double *lowerRelativePower, double *upperRelativePower,
                                         double *lowerMargin, double *upperMargin)
{
  double *outputs[] = { lowerAbsolutePower, upperAbsolutePower, lowerRelativePower, upperRelativePower,
                        lowerMargin, upperMargin };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 6);
}

int32_t BTStub_AcpFetchReferenceChannelPower(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                             double *referenceChannelPower)
{
  double *outputs[] = { referenceChannelPower };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 1);
}

int32_t BTStub_TxpFetchPowerTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                  double *t0, double *dt, float *power, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, t0, dt, power, NULL, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchFrequencyTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                         double *t0, double *dt, float *frequency, int32_t arraySize,
                                         int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, t0, dt, frequency, NULL, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchCSDetrendedPhaseTrace(intptr_t instrumentHandle, const char *selectorString,
                                                double timeout, double *t0, double *dt, float *csDetrendedPhase,
                                                int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, t0, dt, csDetrendedPhase, NULL, arraySize,
                      actualArraySize);
}

int32_t BTStub_ModAccFetchCSToneTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                      double *t0, double *dt, float *csToneAmplitude, float *csTonePhase,
                                      int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, t0, dt, csToneAmplitude, csTonePhase, arraySize,
                      actualArraySize);
}

int32_t BTStub_TwentydBBandwidthFetchSpectrum(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                              double *f0, double *df, float *spectrum, int32_t arraySize,
                                              int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, f0, df, spectrum, NULL, arraySize, actualArraySize);
}

int32_t BTStub_FrequencyRangeFetchSpectrum(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                           double *f0, double *df, float *spectrum, int32_t arraySize,
                                           int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, f0, df, spectrum, NULL, arraySize, actualArraySize);
}

int32_t BTStub_AcpFetchSpectrum(intptr_t instrumentHandle, const char *selectorString, double timeout, double *f0,
                                double *df, float *spectrum, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, f0, df, spectrum, NULL, arraySize, actualArraySize);
}

int32_t BTStub_AcpFetchAbsolutePowerTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                          double *f0, double *df, float *absolutePower, int32_t arraySize,
                                          int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, f0, df, absolutePower, NULL, arraySize, actualArraySize);
}

int32_t BTStub_AcpFetchMaskTrace(intptr_t instrumentHandle, const char *selectorString, double timeout, double *f0,
                                 double *df, float *limitWithExceptionMask, float *limitWithoutExceptionMask,
                                 int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, f0, df, limitWithExceptionMask, limitWithoutExceptionMask,
                      arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchDevmPerSymbolTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                             float *devmPerSymbol, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, NULL, NULL, devmPerSymbol, NULL, arraySize,
                      actualArraySize);
}

int32_t BTStub_ModAccFetchRmsDevmTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                       float *rmsDevm, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, NULL, NULL, rmsDevm, NULL, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchDf1maxTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                      float *time, float *df1max, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, NULL, NULL, time, df1max, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchDf2maxTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                      float *time, float *df2max, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, NULL, NULL, time, df2max, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchFrequencyErrorTraceBR(intptr_t instrumentHandle, const char *selectorString,
                                                double timeout, float *time, float *frequencyError,
                                                int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, NULL, NULL, time, frequencyError, arraySize,
                      actualArraySize);
}

int32_t BTStub_ModAccFetchFrequencyErrorTraceLE(intptr_t instrumentHandle, const char *selectorString,
                                                double timeout, float *time, float *frequencyError,
                                                int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, NULL, NULL, time, frequencyError, arraySize,
                      actualArraySize);
}

int32_t BTStub_ModAccFetchFrequencyErrorWiPlusW0TraceEdr(intptr_t instrumentHandle, const char *selectorString,
                                                         double timeout, float *time, float *frequencyErrorWiPlusW0,
                                                         int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_floats(instrumentHandle, selectorString, NULL, NULL, time, frequencyErrorWiPlusW0, arraySize,
                      actualArraySize);
}

int32_t BTStub_ModAccFetchConstellationTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                             float *constellation, int32_t arraySize, int32_t *actualArraySize)
{
  const result_t *result;
  int32_t status;

  lock();
  status = resolve_result(instrumentHandle, selectorString, &result);
  *actualArraySize = samples_of(result);
  if (result && constellation && arraySize > 0) {
    int32_t count = arraySize < result->sample_count ? arraySize : result->sample_count;
    memcpy(constellation, result->samples, 2 * (size_t)count * sizeof *constellation);
  }
  unlock();
  return status;
}

int32_t BTStub_AcpFetchOffsetMeasurementArray(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                              double *lowerAbsolutePower, double *upperAbsolutePower,
                                              double *lowerRelativePower, double *upperRelativePower,
                                              double *lowerMargin, double *upperMargin, int32_t arraySize,
                                              int32_t *actualArraySize)
{
  double *arrays[] = { lowerAbsolutePower, upperAbsolutePower, lowerRelativePower, upperRelativePower,
                       lowerMargin, upperMargin };
  return fetch_doubles(instrumentHandle, selectorString, arrays, 6, arraySize, actualArraySize);
}

int32_t BTStub_TxpFetchLECteTransmitSlotPowersArray(intptr_t instrumentHandle, const char *selectorString,
                                                    double timeout, double *transmitSlotAveragePowerMean,
                                                    double *transmitSlotPeakAbsolutePowerDeviationMaximum,
                                                    int32_t arraySize, int32_t *actualArraySize)
{
  double *arrays[] = { transmitSlotAveragePowerMean, transmitSlotPeakAbsolutePowerDeviationMaximum };
  return fetch_doubles(instrumentHandle, selectorString, arrays, 2, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchBRAccessCodeBits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                           int8_t *brAccessCodeBits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, brAccessCodeBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchBRHeaderBits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                       int8_t *brHeaderBits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, brHeaderBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchBRPayloadBits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                        int8_t *brPayloadBits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, brPayloadBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchDemodulatedBitTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                              int8_t *demodulatedBits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, demodulatedBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchEdrAccessCodeBits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                            int8_t *edrAccessCodeBits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, edrAccessCodeBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchEdrHeaderBits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                        int8_t *edrHeaderBits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, edrHeaderBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchEdrPayloadBits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                         int8_t *edrPayloadBits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, edrPayloadBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchEdrSynchronizationSequenceBits(intptr_t instrumentHandle, const char *selectorString,
                                                         double timeout, int8_t *edrSynchronizationSequenceBits,
                                                         int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, edrSynchronizationSequenceBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchEdrTrailerBits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                         int8_t *edrTrailerBits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, edrTrailerBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchLEAccessAddressBits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                              int8_t *leAccessAddressBits, int32_t arraySize,
                                              int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, leAccessAddressBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchLECodingIndicatorBits(intptr_t instrumentHandle, const char *selectorString,
                                                double timeout, int8_t *leCodingIndicatorBits, int32_t arraySize,
                                                int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, leCodingIndicatorBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchLECrcBits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                    int8_t *leCrcBits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, leCrcBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchLEPduBits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                    int8_t *lePduBits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, lePduBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchLEPreambleBits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                         int8_t *lePreambleBits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, lePreambleBits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchLETerm1Bits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                      int8_t *leTerm1Bits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, leTerm1Bits, arraySize, actualArraySize);
}

int32_t BTStub_ModAccFetchLETerm2Bits(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                      int8_t *leTerm2Bits, int32_t arraySize, int32_t *actualArraySize)
{
  return fetch_bits(instrumentHandle, selectorString, leTerm2Bits, arraySize, actualArraySize);
}
