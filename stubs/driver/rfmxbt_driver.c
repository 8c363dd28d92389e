/* Stand-in for the instrument driver: a small C library that keeps sessions, signals, typed attributes, an
   analyzed I/Q waveform and named results in memory, and answers every fetch from the stored waveform.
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

typedef struct {
  char *name;
  int32_t personality;
  attribute_t *attributes;
  int attribute_count;
  double x0;
  double dx;
  float *samples;          /* interleaved real, imaginary */
  int32_t sample_count;
  char **results;
  int result_count;
  int default_result;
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

static void free_signal(signal_t *signal)
{
  for (int i = 0; i < signal->attribute_count; i++)
    free_attribute(&signal->attributes[i]);
  free(signal->attributes);
  for (int i = 0; i < signal->result_count; i++)
    free(signal->results[i]);
  free(signal->results);
  free(signal->samples);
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
  copy->x0 = source->x0;
  copy->dx = source->dx;
  copy->default_result = source->default_result;
  copy->attributes = calloc(source->attribute_count + 1, sizeof *copy->attributes);
  copy->results = calloc(source->result_count + 1, sizeof *copy->results);
  copy->samples = malloc((2 * (size_t)source->sample_count + 1) * sizeof *copy->samples);
  if (!copy->name || !copy->attributes || !copy->results || !copy->samples) {
    free_signal(copy);
    return NULL;
  }
  memcpy(copy->samples, source->samples, 2 * (size_t)source->sample_count * sizeof *copy->samples);
  copy->sample_count = source->sample_count;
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
    if (!(copy->results[copy->result_count] = copy_string(source->results[i]))) {
      free_signal(copy);
      return NULL;
    }
    copy->result_count++;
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

/* Finds the result::NAME part of a selector's rest; the name runs to the next "/". */
static int find_result_part(const char *rest, const char **name, size_t *length)
{
  const char *part = rest;
  while (part) {
    if (strncasecmp(part, RESULT_PREFIX, strlen(RESULT_PREFIX)) == 0) {
      const char *slash;
      *name = part + strlen(RESULT_PREFIX);
      slash = strchr(*name, '/');
      *length = slash ? (size_t)(slash - *name) : strlen(*name);
      return 1;
    }
    part = strchr(part, '/');
    if (part)
      part++;
  }
  return 0;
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

/* Looks an attribute up for reading: NULL (status 0) when unset, an error when it has another type. */
static int32_t attribute_to_get(intptr_t handle, const char *selector, int32_t id, enum attribute_type type,
                                attribute_t **attribute)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status = resolve(handle, selector, &session, &signal, &rest);

  *attribute = NULL;
  if (status < 0)
    return status;
  *attribute = find_attribute(signal, rest, id);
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
  int32_t status;
  lock();
  status = attribute_to_get(instrumentHandle, selectorString, attributeID, TYPE_I32, &attribute);
  *attrVal = attribute ? attribute->i32 : 0;
  unlock();
  return status;
}

int32_t BTStub_GetAttributeF64(intptr_t instrumentHandle, const char *selectorString, int32_t attributeID,
                               double *attrVal)
{
  attribute_t *attribute;
  int32_t status;
  lock();
  status = attribute_to_get(instrumentHandle, selectorString, attributeID, TYPE_F64, &attribute);
  *attrVal = attribute ? attribute->f64 : 0;
  unlock();
  return status;
}

int32_t BTStub_GetAttributeString(intptr_t instrumentHandle, const char *selectorString, int32_t attributeID,
                                  char *attrVal, int32_t arraySize, int32_t *actualArraySize)
{
  attribute_t *attribute;
  int32_t status;
  lock();
  status = attribute_to_get(instrumentHandle, selectorString, attributeID, TYPE_STRING, &attribute);
  put_string(attribute ? attribute->string : "", attrVal, arraySize, actualArraySize);
  unlock();
  return status;
}

static int32_t set_attribute(intptr_t handle, const char *selector, int32_t id, enum attribute_type type,
                             int32_t i32, double f64, const char *string)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  attribute_t *attribute;
  char *string_copy = NULL;
  int32_t status;

  lock();
  status = resolve(handle, selector, &session, &signal, &rest);
  if (status == 0 && type == TYPE_STRING && !(string_copy = copy_string(string)))
    status = out_of_memory(session);
  if (status == 0) {
    attribute = attribute_to_set(signal, rest, id);
    if (attribute) {
      attribute->type = type;
      attribute->i32 = i32;
      attribute->f64 = f64;
      attribute->string = string_copy;
    } else {
      free(string_copy);
      status = out_of_memory(session);
    }
  }
  unlock();
  return status;
}

int32_t BTStub_SetAttributeI32(intptr_t instrumentHandle, const char *selectorString, int32_t attributeID,
                               int32_t attrVal)
{
  return set_attribute(instrumentHandle, selectorString, attributeID, TYPE_I32, attrVal, 0, NULL);
}

int32_t BTStub_SetAttributeF64(intptr_t instrumentHandle, const char *selectorString, int32_t attributeID,
                               double attrVal)
{
  return set_attribute(instrumentHandle, selectorString, attributeID, TYPE_F64, 0, attrVal, NULL);
}

int32_t BTStub_SetAttributeString(intptr_t instrumentHandle, const char *selectorString, int32_t attributeID,
                                  const char *attrVal)
{
  return set_attribute(instrumentHandle, selectorString, attributeID, TYPE_STRING, 0, 0, attrVal);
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
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(handle, selector, &session, &signal, &rest);
  unlock();
  return status;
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

int32_t BTStub_SelectMeasurements(intptr_t instrumentHandle, const char *selectorString, int32_t measurement,
                                  int32_t enableAllTraces)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_CheckMeasurementStatus(intptr_t instrumentHandle, const char *selectorString, int32_t *isDone)
{
  int32_t status = signal_call(instrumentHandle, selectorString);
  *isDone = status < 0 ? 0 : 1;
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
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureDigitalEdgeTrigger(intptr_t instrumentHandle, const char *selectorString,
                                           const char *digitalEdgeTriggerSource, int32_t digitalEdgeTriggerEdge,
                                           double triggerDelay, int32_t enableTrigger)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureIQPowerEdgeTrigger(intptr_t instrumentHandle, const char *selectorString,
                                           const char *iqPowerEdgeTriggerSource, int32_t iqPowerEdgeTriggerSlope,
                                           double iqPowerEdgeTriggerLevel, double triggerDelay,
                                           int32_t triggerMinimumQuietTimeMode,
                                           double triggerMinimumQuietTimeDuration,
                                           int32_t iqPowerEdgeTriggerLevelType, int32_t enableTrigger)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureSoftwareEdgeTrigger(intptr_t instrumentHandle, const char *selectorString,
                                            double triggerDelay, int32_t enableTrigger)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureChannelNumber(intptr_t instrumentHandle, const char *selectorString, int32_t channelNumber)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureDataRate(intptr_t instrumentHandle, const char *selectorString, int32_t dataRate)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureDirectionFinding(intptr_t instrumentHandle, const char *selectorString,
                                         int32_t directionFindingMode, double cteLength)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureExternalAttenuation(intptr_t instrumentHandle, const char *selectorString,
                                            double externalAttenuation)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureFrequency(intptr_t instrumentHandle, const char *selectorString, double centerFrequency)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureFrequencyChannelNumber(intptr_t instrumentHandle, const char *selectorString,
                                               int32_t standard, int32_t channelNumber)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureLEDirectionFinding(intptr_t instrumentHandle, const char *selectorString,
                                           int32_t directionFindingMode, double cteLength, double cteSlotDuration)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigurePacketType(intptr_t instrumentHandle, const char *selectorString, int32_t packetType)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigurePayloadBitPattern(intptr_t instrumentHandle, const char *selectorString,
                                          int32_t payloadBitPattern)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigurePayloadLength(intptr_t instrumentHandle, const char *selectorString,
                                      int32_t payloadLengthMode, int32_t payloadLength)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureRF(intptr_t instrumentHandle, const char *selectorString, double centerFrequency,
                           double referenceLevel, double externalAttenuation)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureReferenceLevel(intptr_t instrumentHandle, const char *selectorString,
                                       double referenceLevel)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ConfigureReferenceLevelUnits(intptr_t instrumentHandle, const char *selectorString,
                                            int32_t referenceLevelUnits)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_TxpConfigureAveraging(intptr_t instrumentHandle, const char *selectorString,
                                     int32_t averagingEnabled, int32_t averagingCount)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_TxpConfigureBurstSynchronizationType(intptr_t instrumentHandle, const char *selectorString,
                                                    int32_t burstSynchronizationType)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ModAccConfigureAveraging(intptr_t instrumentHandle, const char *selectorString,
                                        int32_t averagingEnabled, int32_t averagingCount)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_ModAccConfigureBurstSynchronizationType(intptr_t instrumentHandle, const char *selectorString,
                                                       int32_t burstSynchronizationType)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_TwentydBBandwidthConfigureAveraging(intptr_t instrumentHandle, const char *selectorString,
                                                   int32_t averagingEnabled, int32_t averagingCount)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_FrequencyRangeConfigureAveraging(intptr_t instrumentHandle, const char *selectorString,
                                                int32_t averagingEnabled, int32_t averagingCount)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_FrequencyRangeConfigureSpan(intptr_t instrumentHandle, const char *selectorString, double span)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_AcpConfigureAveraging(intptr_t instrumentHandle, const char *selectorString,
                                     int32_t averagingEnabled, int32_t averagingCount)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_AcpConfigureBurstSynchronizationType(intptr_t instrumentHandle, const char *selectorString,
                                                    int32_t burstSynchronizationType)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_AcpConfigureNumberOfOffsets(intptr_t instrumentHandle, const char *selectorString,
                                           int32_t numberOfOffsets)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_AcpConfigureOffsetChannelMode(intptr_t instrumentHandle, const char *selectorString,
                                             int32_t offsetChannelMode)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_PowerRampConfigureAveraging(intptr_t instrumentHandle, const char *selectorString,
                                           int32_t averagingEnabled, int32_t averagingCount)
{
  return signal_call(instrumentHandle, selectorString);
}

int32_t BTStub_PowerRampConfigureBurstSynchronizationType(intptr_t instrumentHandle, const char *selectorString,
                                                          int32_t burstSynchronizationType)
{
  return signal_call(instrumentHandle, selectorString);
}

/* ---- analysis and named results ---- */

/* Adds a result name to the signal's list (the empty name marks the default result). */
static int record_result(signal_t *signal, const char *name)
{
  char **grown;
  char *copy;

  if (!*name) {
    signal->default_result = 1;
    return 1;
  }
  for (int i = 0; i < signal->result_count; i++)
    if (strcmp(signal->results[i], name) == 0)
      return 1;
  copy = copy_string(name);
  grown = copy ? realloc(signal->results, (signal->result_count + 1) * sizeof *grown) : NULL;
  if (!grown) {
    free(copy);
    return 0;
  }
  signal->results = grown;
  signal->results[signal->result_count++] = copy;
  return 1;
}

int32_t BTStub_Initiate(intptr_t instrumentHandle, const char *selectorString, const char *resultName)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(instrumentHandle, selectorString, &session, &signal, &rest);
  if (status == 0 && !record_result(signal, or_empty(resultName)))
    status = out_of_memory(session);
  unlock();
  return status;
}

/* Stores the waveform (iqData: interleaved real, imaginary) for the signal and records the result name. */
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
    if (!samples) {
      status = out_of_memory(session);
    } else {
      if (iqSamples > 0)
        memcpy(samples, iqData, 2 * (size_t)iqSamples * sizeof *samples);
      free(signal->samples);
      signal->samples = samples;
      signal->sample_count = iqSamples;
      signal->x0 = x0;
      signal->dx = dx;
      if (!record_result(signal, or_empty(resultName)))
        status = out_of_memory(session);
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
      length += strlen(signal->results[i]) + 1;
    names = calloc(length + 1, 1);
    if (!names) {
      status = out_of_memory(session);
      put_string("", resultNames, arraySize, actualArraySize);
    } else {
      for (int i = 0; i < signal->result_count; i++) {
        if (i > 0)
          strcat(names, ",");
        strcat(names, signal->results[i]);
      }
      put_string(names, resultNames, arraySize, actualArraySize);
      *defaultResultExists = signal->default_result;
      free(names);
    }
  }
  unlock();
  return status;
}

int32_t BTStub_ClearNamedResult(intptr_t instrumentHandle, const char *selectorString)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(instrumentHandle, selectorString, &session, &signal, &rest);
  if (status == 0) {
    const char *name = "";
    size_t length = 0;
    find_result_part(rest, &name, &length);
    if (length == 0) {
      signal->default_result = 0;
    } else {
      for (int i = 0; i < signal->result_count; i++) {
        if (strlen(signal->results[i]) == length && memcmp(signal->results[i], name, length) == 0) {
          free(signal->results[i]);
          memmove(&signal->results[i], &signal->results[i + 1],
                  (signal->result_count - i - 1) * sizeof *signal->results);
          signal->result_count--;
          break;
        }
      }
    }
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
  if (status == 0) {
    for (int i = 0; i < signal->result_count; i++)
      free(signal->results[i]);
    signal->result_count = 0;
    signal->default_result = 0;
  }
  unlock();
  return status;
}

/* ---- fetches: all answered from the stored waveform ---- */

static float real_part(const signal_t *signal, int32_t index) { return signal->samples[2 * index]; }
static float imaginary_part(const signal_t *signal, int32_t index) { return signal->samples[2 * index + 1]; }

/* Scalar outputs: output k is the real part of sample k (0 where there are too few). */
static int32_t fetch_scalars(intptr_t handle, const char *selector, double *const *outputs, int count)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(handle, selector, &session, &signal, &rest);
  for (int k = 0; k < count; k++)
    *outputs[k] = (status == 0 && k < signal->sample_count) ? real_part(signal, k) : 0;
  unlock();
  return status;
}

/* Float traces and spectra: first array the real parts, second the imaginary parts; x0/dx from the waveform. */
static int32_t fetch_floats(intptr_t handle, const char *selector, double *x0, double *dx, float *first,
                            float *second, int32_t arraySize, int32_t *actualArraySize)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(handle, selector, &session, &signal, &rest);
  if (x0)
    *x0 = status == 0 ? signal->x0 : 0;
  if (dx)
    *dx = status == 0 ? signal->dx : 0;
  *actualArraySize = status == 0 ? signal->sample_count : 0;
  for (int32_t i = 0; status == 0 && i < arraySize && i < signal->sample_count; i++) {
    if (first)
      first[i] = real_part(signal, i);
    if (second)
      second[i] = imaginary_part(signal, i);
  }
  unlock();
  return status;
}

/* Double arrays: every array gets the real parts. */
static int32_t fetch_doubles(intptr_t handle, const char *selector, double *const *arrays, int count,
                             int32_t arraySize, int32_t *actualArraySize)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(handle, selector, &session, &signal, &rest);
  *actualArraySize = status == 0 ? signal->sample_count : 0;
  for (int k = 0; k < count; k++)
    for (int32_t i = 0; status == 0 && arrays[k] && i < arraySize && i < signal->sample_count; i++)
      arrays[k][i] = real_part(signal, i);
  unlock();
  return status;
}

/* Bit arrays: 1 where the real part is > 0, else 0. */
static int32_t fetch_bits(intptr_t handle, const char *selector, int8_t *bits, int32_t arraySize,
                          int32_t *actualArraySize)
{
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(handle, selector, &session, &signal, &rest);
  *actualArraySize = status == 0 ? signal->sample_count : 0;
  for (int32_t i = 0; status == 0 && bits && i < arraySize && i < signal->sample_count; i++)
    bits[i] = real_part(signal, i) > 0 ? 1 : 0;
  unlock();
  return status;
}

int32_t BTStub_AutoLevel(intptr_t instrumentHandle, const char *selectorString, double measurementInterval,
                         double *referenceLevel)
{
  double *outputs[] = { referenceLevel };
  return fetch_scalars(instrumentHandle, selectorString, outputs, 1);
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
  session_t *session;
  signal_t *signal;
  const char *rest;
  int32_t status;

  lock();
  status = resolve(instrumentHandle, selectorString, &session, &signal, &rest);
  *actualArraySize = status == 0 ? signal->sample_count : 0;
  if (status == 0 && constellation && arraySize > 0) {
    int32_t count = arraySize < signal->sample_count ? arraySize : signal->sample_count;
    memcpy(constellation, signal->samples, 2 * (size_t)count * sizeof *constellation);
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
