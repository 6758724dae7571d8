/*
 * Stand-in for the native ni568x driver and its power sensor, which are not on these machines.
 * It exports the ni568x_* entry points that the C# wrapper (src/ni568x.cs) reaches, with its
 * DllImport signatures, and simulates a two-channel sensor (Sensor1, Sensor2) whose inputs see
 * one signal, set by the option string "DriverSetup=InputPower:<dBm>" (0 dBm by default).
 * Built by ni568x.targets into each program's output folder as libni568x_64.dll.so.
 */
#include <math.h>
#include <pthread.h>
#include <stdarg.h>
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define NCH 2
#define TEXT 256
#define QUEUE 16

#define ERR_SESSION   (-1001)
#define ERR_RESOURCE  (-1002)
#define ERR_VALUE     (-1003)
#define ERR_CHANNEL   (-1004)
#define ERR_MODE      (-1005)
#define ERR_STATE     (-1006)
#define ERR_TIMEOUT   (-1007)
#define ERR_ATTRIBUTE (-1008)
#define ERR_TYPE      (-1009)
#define WARN_UNDER_RANGE 1001
#define WARN_OVER_RANGE  1002

enum { NORMAL, TIMESLOT, SCOPE };
enum { WATTS, DBM, DB };
enum { INTERNAL = 1, EXTERNAL = 2, IMMEDIATE = 4 };
enum { IDLE, WAITING, RUNNING, DONE };
enum { UNITS = 1250001, RANGE_AUTO, AVERAGING_AUTO, FREQUENCY, OFFSET, RANGE_LOWER = 1250101, RANGE_UPPER,
	TRIGGER_SOURCE = 1250201, TRIGGER_CHANNEL = 1250251, TRIGGER_LEVEL, TRIGGER_SLOPE,
	AVERAGING_COUNT = 1250301, DUTY_CYCLE_ENABLED = 1250401, DUTY_CYCLE };

static const char *channel_names[NCH] = { "Sensor1", "Sensor2" };

/* A stretch of time that is switched on or off: the time-slot exclusion, scope gate and fence. */
typedef struct { uint16_t on; double start, end; } Window;

typedef struct {
	int32_t mode, averagingCount, slotCount, scopePoints;
	uint16_t rangeAuto, averagingAuto, dutyCycleOn;
	double frequency, offset, rangeLower, rangeUpper, dutyCycle, slotWidth, scopeLength;
	Window exclusion, gate, fence;
} Channel;

typedef struct {
	Channel ch[NCH];
	int32_t units, math, mathA, mathB, source, triggerChannel, slope, externalSlope, immunity;
	uint16_t delayOn, immunityOn, hysteresisOn;
	double level, delay, hysteresis;
} Config;

typedef struct { int32_t code; char text[TEXT]; } Error;
typedef struct { int count; char text[QUEUE][TEXT]; } Queue;

typedef struct Session {
	struct Session *next;
	intptr_t handle;
	double input;
	Config cfg, snap;
	int state, unitsSet;
	double doneAt, zeroUntil;
	Error error;
	Queue coercions, warnings;
} Session;

/* The attributes that ni568xProperties names: type (i Int32, d Double, b Boolean, s String),
 * whether they are per channel, and where the setting lives. */
typedef struct { int32_t id; char type; char perChannel; size_t offset; } Attribute;

static const Attribute attributes[] = {
	{ UNITS, 'i', 0, offsetof(Config, units) },
	{ RANGE_AUTO, 'b', 1, offsetof(Channel, rangeAuto) },
	{ AVERAGING_AUTO, 'b', 1, offsetof(Channel, averagingAuto) },
	{ FREQUENCY, 'd', 1, offsetof(Channel, frequency) },
	{ OFFSET, 'd', 1, offsetof(Channel, offset) },
	{ RANGE_LOWER, 'd', 1, offsetof(Channel, rangeLower) },
	{ RANGE_UPPER, 'd', 1, offsetof(Channel, rangeUpper) },
	{ TRIGGER_SOURCE, 'i', 0, offsetof(Config, source) },
	{ TRIGGER_CHANNEL, 's', 0, offsetof(Config, triggerChannel) },
	{ TRIGGER_LEVEL, 'd', 0, offsetof(Config, level) },
	{ TRIGGER_SLOPE, 'i', 0, offsetof(Config, slope) },
	{ AVERAGING_COUNT, 'i', 1, offsetof(Channel, averagingCount) },
	{ DUTY_CYCLE_ENABLED, 'b', 1, offsetof(Channel, dutyCycleOn) },
	{ DUTY_CYCLE, 'd', 1, offsetof(Channel, dutyCycle) },
};

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Session *sessions;
static intptr_t lastHandle;
static __thread Error threadError;

static double now_ms(void)
{
	struct timespec t;
	clock_gettime(CLOCK_MONOTONIC, &t);
	return t.tv_sec * 1e3 + t.tv_nsec / 1e6;
}

static void sleep_ms(double ms)
{
	struct timespec t;
	if (ms <= 0)
		return;
	t.tv_sec = (time_t)(ms / 1e3);
	t.tv_nsec = (long)((ms - t.tv_sec * 1e3) * 1e6);
	while (nanosleep(&t, &t) != 0)
		;
}

/* Stores a failure in the session (if any) and in the calling thread, and returns its code. */
static int32_t fail(Session *s, int32_t code, const char *format, ...)
{
	va_list args;
	va_start(args, format);
	threadError.code = code;
	vsnprintf(threadError.text, TEXT, format, args);
	va_end(args);
	if (s)
		s->error = threadError;
	return code;
}

/* Writes text into a buffer of the given size: 0 when it fits, else the size it needs. */
static int32_t put_text(char *buffer, int32_t size, const char *text)
{
	int32_t need = (int32_t)strlen(text) + 1;
	if (size <= 0 || !buffer)
		return need;
	snprintf(buffer, (size_t)size, "%s", text);
	return size < need ? need : 0;
}

static void push(Queue *q, const char *text)
{
	if (q->count < QUEUE)
		snprintf(q->text[q->count++], TEXT, "%s", text);
}

/* Hands out the oldest entry (or ""), and drops it once it was written whole. */
static int32_t pop(Queue *q, int32_t size, char *buffer)
{
	int32_t rc = put_text(buffer, size, q->count ? q->text[0] : "");
	if (rc == 0 && q->count)
		memmove(q->text[0], q->text[1], (size_t)--q->count * TEXT);
	return rc;
}

static void defaults(Config *c)
{
	int i;
	memset(c, 0, sizeof *c);
	for (i = 0; i < NCH; i++) {
		Channel *ch = &c->ch[i];
		ch->rangeAuto = ch->averagingAuto = 1;
		ch->frequency = 50e6;
		ch->rangeLower = 1e-10;
		ch->rangeUpper = 1e-3;
		ch->averagingCount = 16;
		ch->dutyCycle = 33.01;
		ch->slotCount = 1000;
		ch->slotWidth = 10e-6;
		ch->scopeLength = 50e-6;
		ch->scopePoints = 1000;
		ch->gate = (Window){ 0, 100e-6, 500e-6 };
		ch->fence = (Window){ 0, 10e-6, 100e-6 };
	}
	c->math = -1;
	c->source = IMMEDIATE;
	c->level = 1e-3;
	c->delay = 500e-6;
	c->immunity = 100;
}

static void reset_session(Session *s)
{
	defaults(&s->cfg);
	s->state = IDLE;
	s->unitsSet = 0;
}

static Session *find(intptr_t vi)
{
	Session *s;
	for (s = sessions; s && s->handle != vi; s = s->next)
		;
	return s;
}

/* Locks the driver and finds the session; a null result has stored the failure already. */
static Session *enter(intptr_t vi)
{
	Session *s;
	pthread_mutex_lock(&lock);
	if (!(s = find(vi)))
		fail(NULL, ERR_SESSION, "The session handle %ld is not open.", (long)vi);
	return s;
}

static int32_t leave(int32_t rc)
{
	pthread_mutex_unlock(&lock);
	return rc;
}

/* Turns a comma-separated channel list into a bit mask; "" names Sensor1. */
static int32_t pick(Session *s, const char *list, int *mask)
{
	char name[TEXT], *item, *rest, *end;
	int i;
	*mask = 0;
	if (!list || !*list) {
		*mask = 1;
		return 0;
	}
	snprintf(name, TEXT, "%s", list);
	for (item = strtok_r(name, ",", &rest); item; item = strtok_r(NULL, ",", &rest)) {
		item += strspn(item, " ");
		for (end = item + strlen(item); end > item && end[-1] == ' '; )
			*--end = 0;
		for (i = 0; i < NCH && strcmp(item, channel_names[i]); i++)
			;
		if (i == NCH)
			return fail(s, ERR_CHANNEL, "Unknown channel name: %s.", item);
		*mask |= 1 << i;
	}
	return *mask ? 0 : fail(s, ERR_CHANNEL, "Unknown channel name: %s.", list);
}

/* The first channel a name or list gives. */
static int32_t pick_one(Session *s, const char *name, int *index)
{
	int mask;
	int32_t rc = pick(s, name, &mask);
	*index = mask & 1 ? 0 : 1;
	return rc;
}

static double watts(double dbm) { return pow(10, (dbm - 30) / 10); }

static double to_units(double dbm, int units)
{
	return units == WATTS ? watts(dbm) : units == DBM ? dbm : dbm - 30;
}

static double to_dbm(double value, int units)
{
	return units == WATTS ? 10 * log10(value) + 30 : units == DBM ? value : value + 30;
}

static double channel_dbm(const Session *s, const Config *c, int i)
{
	return s->input + c->ch[i].offset + (c->ch[i].dutyCycleOn ? c->ch[i].dutyCycle : 0);
}

/* What Read gives: Sensor1, or the configured math on two channels, in the session's units. */
static double result(const Session *s, const Config *c)
{
	double a, b;
	if (c->math < 0)
		return to_units(channel_dbm(s, c, 0), c->units);
	a = channel_dbm(s, c, c->mathA);
	b = channel_dbm(s, c, c->mathB);
	if (c->math == 0)
		return to_units(a, c->units) - to_units(b, c->units);
	if (c->math == 1)
		return a - b;
	return to_units(to_dbm(watts(a) + watts(b), WATTS), c->units);
}

/* The channels a measurement reads: Sensor1, or the two math operands. */
static int measured(const Config *c, int k[2])
{
	k[0] = c->math < 0 ? 0 : c->mathA;
	k[1] = c->mathB;
	return c->math < 0 ? 1 : 2;
}

/* A measured channel outside its fixed range (range auto off) gives a warning. */
static int32_t range_status(const Session *s, const Config *c)
{
	int i, k[2], n = measured(c, k);
	for (i = 0; i < n; i++) {
		double w = watts(channel_dbm(s, c, k[i]));
		if (c->ch[k[i]].rangeAuto)
			continue;
		if (w < c->ch[k[i]].rangeLower)
			return WARN_UNDER_RANGE;
		if (w > c->ch[k[i]].rangeUpper)
			return WARN_OVER_RANGE;
	}
	return 0;
}

static double averages(const Channel *ch) { return ch->averagingAuto ? 16 : ch->averagingCount; }

/* The largest averaging count of the measured channels; one sample takes 1 ms. */
static double most_averages(const Config *c)
{
	int i, k[2], n = measured(c, k);
	double most = 0;
	for (i = 0; i < n; i++)
		if (averages(&c->ch[k[i]]) > most)
			most = averages(&c->ch[k[i]]);
	return most;
}

static void start(Session *s)
{
	double ms = most_averages(&s->cfg);
	s->snap = s->cfg;
	s->doneAt = now_ms() + ms + (s->cfg.delayOn ? s->cfg.delay * 1e3 : 0);
	s->state = RUNNING;
}

static void update(Session *s)
{
	if (s->state == RUNNING && now_ms() >= s->doneAt)
		s->state = DONE;
}

static int32_t initiate(Session *s)
{
	double power;
	update(s);
	if (s->state == WAITING || s->state == RUNNING)
		return fail(s, ERR_STATE, "A measurement is already pending.");
	if (now_ms() < s->zeroUntil)
		return fail(s, ERR_STATE, "A zero operation is in progress.");
	if (!s->unitsSet)
		push(&s->warnings, "The measurement started before the units were configured.");
	power = to_units(channel_dbm(s, &s->cfg, s->cfg.triggerChannel), s->cfg.units);
	if (s->cfg.source == IMMEDIATE
		|| (s->cfg.source == INTERNAL && (s->cfg.slope == 0 ? power >= s->cfg.level : power <= s->cfg.level)))
		start(s);
	else
		s->state = WAITING;
	return 0;
}

/* Starts a measurement and waits up to max_ms for it, letting the lock go meanwhile. */
static int32_t measure(intptr_t vi, Session **sp, int32_t max_ms)
{
	double wait;
	int32_t rc;
	if (max_ms < 0 || max_ms > 86400000)
		return fail(*sp, ERR_VALUE, "Max time %d ms is out of range.", max_ms);
	if ((rc = initiate(*sp)) < 0)
		return rc;
	wait = (*sp)->state == RUNNING ? (*sp)->doneAt - now_ms() : max_ms;
	pthread_mutex_unlock(&lock);
	sleep_ms(wait < max_ms ? wait : max_ms);
	if (!(*sp = enter(vi)))
		return ERR_SESSION;
	update(*sp);
	return (*sp)->state == DONE ? 0 : fail(*sp, ERR_TIMEOUT, "Max time exceeded before the measurement completed.");
}

static int32_t completed(Session *s)
{
	update(s);
	if (s->state == IDLE)
		return fail(s, ERR_STATE, "No measurement has been initiated.");
	if (s->state != DONE)
		return fail(s, ERR_STATE, "The measurement is not complete yet.");
	return 0;
}

static int32_t fetch(Session *s, int32_t rc, double *value)
{
	if (rc == 0 && (rc = completed(s)) == 0) {
		*value = result(s, &s->snap);
		rc = range_status(s, &s->snap);
	}
	return rc;
}

/* Fills size elements: a reading per averaged sample, then zeros past the averaging count. */
static int32_t fetch_array(Session *s, int32_t rc, int32_t size, double *power)
{
	int i;
	double value, count = most_averages(&s->snap);
	if (rc < 0)
		return rc;
	if (size < 0 || (size > 0 && !power))
		return fail(s, ERR_VALUE, "The buffer size %d is invalid.", size);
	if ((rc = fetch(s, 0, &value)) >= 0)
		for (i = 0; i < size; i++)
			power[i] = i < count ? value : 0;
	return rc;
}

/* Fills a time-slot record or scope trace of a channel from the completed measurement. */
static int32_t fetch_trace(Session *s, int32_t rc, const char *name, int mode, int32_t size, double *data, int32_t *actual)
{
	int c, i, excluded;
	const Channel *ch;
	double power;
	if (rc < 0 || (rc = pick_one(s, name, &c)) < 0 || (rc = completed(s)) < 0)
		return rc;
	ch = &s->snap.ch[c];
	if (ch->mode != mode)
		return fail(s, ERR_MODE, "Channel %s is not in %s mode.", channel_names[c], mode == TIMESLOT ? "TimeSlot" : "Scope");
	if (size < 0 || (size > 0 && !data))
		return fail(s, ERR_VALUE, "The buffer size %d is invalid.", size);
	power = to_units(channel_dbm(s, &s->snap, c), s->snap.units);
	if (mode == TIMESLOT) {
		*actual = ch->slotCount < size ? ch->slotCount : size;
		excluded = ch->exclusion.on ? (int)(lround(ch->exclusion.start / ch->slotWidth) + lround(ch->exclusion.end / ch->slotWidth)) : 0;
		if (excluded > ch->slotCount)
			excluded = ch->slotCount;
		for (i = 0; i < *actual; i++)
			data[i] = i < ch->slotCount - excluded ? power : 0;
	} else {
		*actual = ch->scopePoints < size ? ch->scopePoints : size;
		for (i = 0; i < *actual; i++) {
			double t = i * ch->scopeLength / *actual;
			int gated = ch->gate.on && (t < ch->gate.start || t > ch->gate.end);
			int fenced = ch->fence.on && t >= ch->fence.start && t <= ch->fence.end;
			data[i] = gated || fenced ? 0 : power;
		}
	}
	return 0;
}

static const Attribute *find_attribute(Session *s, int32_t id, char type, int32_t *rc)
{
	size_t i;
	for (i = 0; i < sizeof attributes / sizeof *attributes; i++)
		if (attributes[i].id == id) {
			*rc = attributes[i].type == type ? 0 : fail(s, ERR_TYPE, "Attribute %d is not of the requested type.", id);
			return &attributes[i];
		}
	*rc = fail(s, ERR_ATTRIBUTE, "Unknown attribute ID %d.", id);
	return NULL;
}

static void *field(Session *s, const Attribute *a, int c)
{
	return (char *)(a->perChannel ? (void *)&s->cfg.ch[c] : (void *)&s->cfg) + a->offset;
}

/* The rules an attribute's value must meet, the same for Configure calls and Set calls. */
static int valid(const Session *s, int32_t id, double v, int mask)
{
	int c, ok = 1;
	switch (id) {
	case UNITS: return v == WATTS || v == DBM || v == DB;
	case TRIGGER_SOURCE: return v == INTERNAL || v == EXTERNAL || v == IMMEDIATE;
	case TRIGGER_SLOPE: return v == 0 || v == 1;
	case AVERAGING_COUNT: return v >= 1;
	case FREQUENCY: return v > 0;
	}
	for (c = 0; c < NCH; c++)
		if (mask >> c & 1)
			ok &= id == RANGE_LOWER ? v <= s->cfg.ch[c].rangeUpper : id == RANGE_UPPER ? v >= s->cfg.ch[c].rangeLower : 1;
	return ok;
}

static int32_t get_value(intptr_t vi, const char *list, int32_t id, char type, double *value)
{
	Session *s = enter(vi);
	const Attribute *a;
	int32_t rc = ERR_SESSION;
	int c = 0;
	*value = 0;
	if (s && (a = find_attribute(s, id, type, &rc)) && rc == 0 && (!a->perChannel || (rc = pick_one(s, list, &c)) == 0)) {
		void *f = field(s, a, c);
		*value = type == 'i' ? *(int32_t *)f : type == 'd' ? *(double *)f : *(uint16_t *)f;
	}
	return leave(rc);
}

static int32_t set_value(intptr_t vi, const char *list, int32_t id, char type, double value)
{
	Session *s = enter(vi);
	const Attribute *a;
	int32_t rc = ERR_SESSION;
	int c, mask = 1;
	if (!s || !(a = find_attribute(s, id, type, &rc)) || rc < 0 || (a->perChannel && (rc = pick(s, list, &mask)) < 0))
		return leave(rc);
	if (!valid(s, id, value, mask))
		return leave(fail(s, ERR_VALUE, "Value %g is out of range for attribute %d.", value, id));
	for (c = 0; c < NCH; c++) {
		void *f = field(s, a, c);
		if (!(mask >> c & 1))
			continue;
		if (type == 'i')
			*(int32_t *)f = (int32_t)value;
		else if (type == 'd')
			*(double *)f = value;
		else
			*(uint16_t *)f = value != 0;
	}
	if (id == UNITS)
		s->unitsSet = 1;
	return leave(0);
}

/* Session */

static int32_t open_session(const char *resource, const char *options, intptr_t *vi)
{
	const char *power = options ? strstr(options, "InputPower:") : NULL;
	char *end = NULL;
	double input = power ? strtod(power + 11, &end) : 0;
	Session *s;
	*vi = 0;
	if (!resource || !*resource)
		return fail(NULL, ERR_RESOURCE, "The resource name is empty.");
	if (power && end == power + 11)
		return fail(NULL, ERR_VALUE, "The option string has no number after InputPower:.");
	if (!(s = calloc(1, sizeof *s)))
		return fail(NULL, ERR_RESOURCE, "Out of memory.");
	s->input = input;
	reset_session(s);
	pthread_mutex_lock(&lock);
	s->handle = *vi = ++lastHandle;
	s->next = sessions;
	sessions = s;
	return leave(0);
}

int32_t ni568x_init(const char *resource, uint16_t idQuery, uint16_t reset, intptr_t *vi)
{
	return open_session(resource, NULL, vi);
}

int32_t ni568x_InitWithOptions(const char *resource, uint16_t idQuery, uint16_t reset, const char *options, intptr_t *vi)
{
	return open_session(resource, options, vi);
}

int32_t ni568x_close(intptr_t vi)
{
	Session **p, *s = enter(vi);
	if (!s)
		return leave(ERR_SESSION);
	for (p = &sessions; *p != s; p = &(*p)->next)
		;
	*p = s->next;
	free(s);
	return leave(0);
}

int32_t ni568x_GetError(intptr_t vi, int32_t *code, int32_t size, char *description)
{
	Session *s;
	Error *e;
	pthread_mutex_lock(&lock);
	e = (s = find(vi)) ? &s->error : &threadError;
	*code = e->code;
	return leave(put_text(description, size, e->text));
}

int32_t ni568x_error_query(intptr_t vi, int32_t *code, char *message)
{
	Session *s = enter(vi);
	*code = 0;
	if (s) {
		*code = s->error.code;
		put_text(message, TEXT, s->error.code ? s->error.text : "No error.");
	}
	return leave(s ? 0 : ERR_SESSION);
}

/* Measurement setup */

int32_t ni568x_ConfigureAcquisitionMode(intptr_t vi, const char *list, int32_t mode)
{
	Session *s = enter(vi);
	int c, mask = 0;
	int32_t rc = s ? pick(s, list, &mask) : ERR_SESSION;
	if (rc == 0 && mode != NORMAL && mode != TIMESLOT && mode != SCOPE)
		rc = fail(s, ERR_VALUE, "Acquisition mode %d is not valid.", mode);
	for (c = 0; rc == 0 && c < NCH; c++)
		if (mask >> c & 1)
			s->cfg.ch[c].mode = mode;
	return leave(rc);
}

int32_t ni568x_ConfigureUnits(intptr_t vi, int32_t units)
{
	return set_value(vi, NULL, UNITS, 'i', units);
}

int32_t ni568x_ConfigureMeasurement(intptr_t vi, int32_t op, const char *one, const char *two)
{
	Session *s = enter(vi);
	int a, b;
	int32_t rc = ERR_SESSION;
	if (s && (rc = pick_one(s, one, &a)) == 0 && (rc = pick_one(s, two, &b)) == 0) {
		if (op < 0 || op > 2)
			rc = fail(s, ERR_VALUE, "Math operator %d is not valid.", op);
		else {
			s->cfg.math = op;
			s->cfg.mathA = a;
			s->cfg.mathB = b;
		}
	}
	return leave(rc);
}

int32_t ni568x_ConfigureRangeAutoEnabled(intptr_t vi, const char *list, uint16_t on)
{
	return set_value(vi, list, RANGE_AUTO, 'b', on);
}

int32_t ni568x_ConfigureAveragingAutoEnabled(intptr_t vi, const char *list, uint16_t on)
{
	return set_value(vi, list, AVERAGING_AUTO, 'b', on);
}

int32_t ni568x_ConfigureCorrectionFrequency(intptr_t vi, const char *list, double frequency)
{
	return set_value(vi, list, FREQUENCY, 'd', frequency);
}

int32_t ni568x_ConfigureOffset(intptr_t vi, const char *list, double offset)
{
	return set_value(vi, list, OFFSET, 'd', offset);
}

int32_t ni568x_ConfigureRange(intptr_t vi, const char *list, double lower, double upper)
{
	Session *s = enter(vi);
	int c, mask = 0;
	int32_t rc = s ? pick(s, list, &mask) : ERR_SESSION;
	if (rc == 0 && lower > upper)
		rc = fail(s, ERR_VALUE, "Range lower %g is above range upper %g.", lower, upper);
	for (c = 0; rc == 0 && c < NCH; c++)
		if (mask >> c & 1) {
			s->cfg.ch[c].rangeLower = lower;
			s->cfg.ch[c].rangeUpper = upper;
		}
	return leave(rc);
}

int32_t ni568x_ConfigureAveragingCount(intptr_t vi, const char *list, int32_t count)
{
	return set_value(vi, list, AVERAGING_COUNT, 'i', count);
}

int32_t ni568x_ConfigureDutyCycleCorrection(intptr_t vi, const char *list, uint16_t on, double correction)
{
	int32_t rc = set_value(vi, list, DUTY_CYCLE, 'd', correction);
	return rc < 0 ? rc : set_value(vi, list, DUTY_CYCLE_ENABLED, 'b', on);
}

int32_t ni568x_GetChannelName(intptr_t vi, int32_t index, int32_t size, char *name)
{
	Session *s = enter(vi);
	if (!s)
		return leave(ERR_SESSION);
	if (index < 1 || index > NCH)
		return leave(fail(s, ERR_VALUE, "Channel index %d is out of range.", index));
	return leave(put_text(name, size, channel_names[index - 1]));
}

/* Triggering */

int32_t ni568x_ConfigureTriggerSource(intptr_t vi, int32_t source)
{
	return set_value(vi, NULL, TRIGGER_SOURCE, 'i', source);
}

int32_t ni568x_SetAttributeViString(intptr_t vi, const char *list, int32_t id, const char *value)
{
	Session *s = enter(vi);
	int32_t rc = ERR_SESSION;
	int c;
	if (s && find_attribute(s, id, 's', &rc) && rc == 0 && (rc = pick_one(s, value, &c)) == 0)
		s->cfg.triggerChannel = c;
	return leave(rc);
}

int32_t ni568x_ConfigureInternalTrigger(intptr_t vi, const char *source, int32_t slope)
{
	int32_t rc = set_value(vi, NULL, TRIGGER_SLOPE, 'i', slope);
	return rc < 0 ? rc : ni568x_SetAttributeViString(vi, "", TRIGGER_CHANNEL, source);
}

int32_t ni568x_ConfigureInternalTriggerLevel(intptr_t vi, double level)
{
	return set_value(vi, NULL, TRIGGER_LEVEL, 'd', level);
}

int32_t ni568x_ConfigureExternalTrigger(intptr_t vi, const char *source, int32_t slope)
{
	Session *s = enter(vi);
	int32_t rc = s ? 0 : ERR_SESSION;
	if (s && (!source || strcmp(source, "Trig")))
		rc = fail(s, ERR_CHANNEL, "Unknown external trigger source: %s.", source ? source : "");
	else if (s && slope != 0 && slope != 1)
		rc = fail(s, ERR_VALUE, "Slope %d is not valid.", slope);
	else if (s)
		s->cfg.externalSlope = slope;
	return leave(rc);
}

int32_t ni568x_ConfigureTriggerDelay(intptr_t vi, uint16_t on, double delay)
{
	Session *s = enter(vi);
	int32_t rc = s ? 0 : ERR_SESSION;
	if (s && delay < 0)
		rc = fail(s, ERR_VALUE, "Trigger delay %g is negative.", delay);
	else if (s) {
		s->cfg.delayOn = on != 0;
		s->cfg.delay = delay;
	}
	return leave(rc);
}

int32_t ni568x_ConfigureTriggerNoiseImmunity(intptr_t vi, uint16_t on, int32_t factor)
{
	Session *s = enter(vi);
	int32_t kept = factor < 100 ? 100 : factor > 5000 ? 5000 : factor;
	char record[TEXT];
	if (s) {
		if (kept != factor) {
			snprintf(record, TEXT, "Trigger noise immunity factor coerced from %d to %d.", factor, kept);
			push(&s->coercions, record);
		}
		s->cfg.immunityOn = on != 0;
		s->cfg.immunity = kept;
	}
	return leave(s ? 0 : ERR_SESSION);
}

int32_t ni568x_ConfigureTriggerHysteresis(intptr_t vi, uint16_t on, double hysteresis)
{
	Session *s = enter(vi);
	if (s) {
		s->cfg.hysteresisOn = on != 0;
		s->cfg.hysteresis = hysteresis;
	}
	return leave(s ? 0 : ERR_SESSION);
}

int32_t ni568x_SendSoftwareTrigger(intptr_t vi)
{
	Session *s = enter(vi);
	int32_t rc = s ? 0 : ERR_SESSION;
	if (s && s->state != WAITING)
		rc = fail(s, ERR_STATE, "No measurement is waiting for a trigger.");
	else if (s)
		start(s);
	return leave(rc);
}

/* Time slots and scope */

static int32_t set_window(intptr_t vi, const char *list, size_t offset, uint16_t on, double startTime, double endTime)
{
	Session *s = enter(vi);
	int c, mask = 0;
	int32_t rc = s ? pick(s, list, &mask) : ERR_SESSION;
	for (c = 0; rc == 0 && c < NCH; c++)
		if (mask >> c & 1)
			*(Window *)((char *)&s->cfg.ch[c] + offset) = (Window){ on != 0, startTime, endTime };
	return leave(rc);
}

int32_t ni568x_ConfigureTimeSlot(intptr_t vi, const char *list, int32_t count, double width)
{
	Session *s = enter(vi);
	int c, mask = 0;
	int32_t rc = s ? pick(s, list, &mask) : ERR_SESSION;
	if (rc == 0 && (count < 1 || width <= 0))
		rc = fail(s, ERR_VALUE, "Slot count %d or slot width %g is out of range.", count, width);
	for (c = 0; rc == 0 && c < NCH; c++)
		if (mask >> c & 1) {
			s->cfg.ch[c].slotCount = count;
			s->cfg.ch[c].slotWidth = width;
		}
	return leave(rc);
}

int32_t ni568x_ConfigureTimeSlotExclusion(intptr_t vi, const char *list, uint16_t on, double startTime, double endTime)
{
	return set_window(vi, list, offsetof(Channel, exclusion), on, startTime, endTime);
}

int32_t ni568x_ConfigureScope(intptr_t vi, const char *list, double length, int32_t points)
{
	Session *s = enter(vi);
	int c, mask = 0;
	int32_t rc = s ? pick(s, list, &mask) : ERR_SESSION;
	if (rc == 0 && (length <= 0 || points < 1))
		rc = fail(s, ERR_VALUE, "Record length %g or points %d is out of range.", length, points);
	for (c = 0; rc == 0 && c < NCH; c++)
		if (mask >> c & 1) {
			s->cfg.ch[c].scopeLength = length;
			s->cfg.ch[c].scopePoints = points;
		}
	return leave(rc);
}

int32_t ni568x_ConfigureScopeGate(intptr_t vi, const char *list, uint16_t on, double startTime, double endTime)
{
	return set_window(vi, list, offsetof(Channel, gate), on, startTime, endTime);
}

int32_t ni568x_ConfigureScopeFence(intptr_t vi, const char *list, uint16_t on, double startTime, double endTime)
{
	return set_window(vi, list, offsetof(Channel, fence), on, startTime, endTime);
}

/* Reads (measures first) or fetches a time-slot record or scope trace. */
static int32_t trace(intptr_t vi, const char *list, int mode, int read, int32_t max_ms, int32_t size, double *data, int32_t *actual)
{
	Session *s = enter(vi);
	int32_t rc = s && read ? measure(vi, &s, max_ms) : s ? 0 : ERR_SESSION;
	*actual = 0;
	return leave(s ? fetch_trace(s, rc, list, mode, size, data, actual) : rc);
}

int32_t ni568x_ReadTimeSlotData(intptr_t vi, const char *list, int32_t size, int32_t max_ms, double *data, int32_t *actual)
{
	return trace(vi, list, TIMESLOT, 1, max_ms, size, data, actual);
}

int32_t ni568x_FetchTimeSlotData(intptr_t vi, const char *list, int32_t size, double *data, int32_t *actual)
{
	return trace(vi, list, TIMESLOT, 0, 0, size, data, actual);
}

int32_t ni568x_ReadScopeData(intptr_t vi, const char *list, int32_t size, int32_t max_ms, double *data, int32_t *actual)
{
	return trace(vi, list, SCOPE, 1, max_ms, size, data, actual);
}

int32_t ni568x_FetchScopeData(intptr_t vi, const char *list, int32_t size, double *data, int32_t *actual)
{
	return trace(vi, list, SCOPE, 0, 0, size, data, actual);
}

/* Zero */

int32_t ni568x_Zero(intptr_t vi, const char *list)
{
	Session *s = enter(vi);
	int mask;
	int32_t rc = s ? pick(s, list, &mask) : ERR_SESSION;
	if (rc == 0)
		s->zeroUntil = now_ms() + 100;
	return leave(rc);
}

int32_t ni568x_ZeroAllChannels(intptr_t vi)
{
	return ni568x_Zero(vi, "Sensor1,Sensor2");
}

int32_t ni568x_IsZeroComplete(intptr_t vi, int32_t *status)
{
	Session *s = enter(vi);
	*status = s && now_ms() < s->zeroUntil;
	return leave(s ? 0 : ERR_SESSION);
}

/* Measuring */

int32_t ni568x_Initiate(intptr_t vi)
{
	Session *s = enter(vi);
	return leave(s ? initiate(s) : ERR_SESSION);
}

int32_t ni568x_IsMeasurementComplete(intptr_t vi, int32_t *status)
{
	Session *s = enter(vi);
	*status = 0;
	if (s) {
		update(s);
		*status = s->state == WAITING || s->state == RUNNING;
	}
	return leave(s ? 0 : ERR_SESSION);
}

int32_t ni568x_Fetch(intptr_t vi, double *reading)
{
	Session *s = enter(vi);
	*reading = 0;
	return leave(s ? fetch(s, 0, reading) : ERR_SESSION);
}

int32_t ni568x_FetchArray(intptr_t vi, int32_t size, double *power)
{
	Session *s = enter(vi);
	return leave(s ? fetch_array(s, 0, size, power) : ERR_SESSION);
}

int32_t ni568x_Read(intptr_t vi, int32_t max_ms, double *result)
{
	Session *s = enter(vi);
	int32_t rc = s ? measure(vi, &s, max_ms) : ERR_SESSION;
	*result = 0;
	return leave(s ? fetch(s, rc, result) : rc);
}

int32_t ni568x_ReadArray(intptr_t vi, int32_t size, int32_t max_ms, double *power)
{
	Session *s = enter(vi);
	int32_t rc = s ? measure(vi, &s, max_ms) : ERR_SESSION;
	return leave(s ? fetch_array(s, rc, size, power) : rc);
}

int32_t ni568x_QueryResultRangeType(intptr_t vi, double value, int32_t *type)
{
	Session *s = enter(vi);
	double dbm = s ? to_dbm(value, s->cfg.units) : 0;
	*type = dbm >= 5 ? 0 : dbm >= -15 ? 1 : dbm >= -35 ? 2 : 3;
	return leave(s ? 0 : ERR_SESSION);
}

int32_t ni568x_Abort(intptr_t vi)
{
	Session *s = enter(vi);
	if (s)
		s->state = IDLE;
	return leave(s ? 0 : ERR_SESSION);
}

/* Utilities */

int32_t ni568x_reset(intptr_t vi)
{
	Session *s = enter(vi);
	if (s)
		reset_session(s);
	return leave(s ? 0 : ERR_SESSION);
}

int32_t ni568x_ResetWithDefaults(intptr_t vi)
{
	return ni568x_reset(vi);
}

int32_t ni568x_Disable(intptr_t vi)
{
	return ni568x_Abort(vi);
}

int32_t ni568x_self_test(intptr_t vi, int16_t *result, char *message)
{
	Session *s = enter(vi);
	*result = 0;
	if (s)
		put_text(message, TEXT, "Self test passed.");
	return leave(s ? 0 : ERR_SESSION);
}

int32_t ni568x_revision_query(intptr_t vi, char *driver, char *firmware)
{
	Session *s = enter(vi);
	if (s) {
		put_text(driver, TEXT, "1.0 (stand-in)");
		put_text(firmware, TEXT, "1.0 (simulated sensor)");
	}
	return leave(s ? 0 : ERR_SESSION);
}

int32_t ni568x_InvalidateAllAttributes(intptr_t vi)
{
	Session *s = enter(vi);
	return leave(s ? 0 : ERR_SESSION);
}

int32_t ni568x_GetNextCoercionRecord(intptr_t vi, int32_t size, char *record)
{
	Session *s = enter(vi);
	return leave(s ? pop(&s->coercions, size, record) : ERR_SESSION);
}

int32_t ni568x_GetNextInterchangeWarning(intptr_t vi, int32_t size, char *warning)
{
	Session *s = enter(vi);
	return leave(s ? pop(&s->warnings, size, warning) : ERR_SESSION);
}

int32_t ni568x_ClearInterchangeWarnings(intptr_t vi)
{
	Session *s = enter(vi);
	if (s)
		s->warnings.count = 0;
	return leave(s ? 0 : ERR_SESSION);
}

int32_t ni568x_ResetInterchangeCheck(intptr_t vi)
{
	Session *s = enter(vi);
	if (s)
		s->unitsSet = 0;
	return leave(s ? 0 : ERR_SESSION);
}

/* Attributes */

int32_t ni568x_GetAttributeViInt32(intptr_t vi, const char *list, int32_t id, int32_t *value)
{
	double v;
	int32_t rc = get_value(vi, list, id, 'i', &v);
	*value = (int32_t)v;
	return rc;
}

int32_t ni568x_GetAttributeViReal64(intptr_t vi, const char *list, int32_t id, double *value)
{
	return get_value(vi, list, id, 'd', value);
}

int32_t ni568x_GetAttributeViBoolean(intptr_t vi, const char *list, int32_t id, uint16_t *value)
{
	double v;
	int32_t rc = get_value(vi, list, id, 'b', &v);
	*value = v != 0;
	return rc;
}

int32_t ni568x_GetAttributeViString(intptr_t vi, const char *list, int32_t id, int32_t size, char *value)
{
	Session *s = enter(vi);
	int32_t rc = ERR_SESSION;
	if (s && find_attribute(s, id, 's', &rc) && rc == 0)
		rc = put_text(value, size, channel_names[s->cfg.triggerChannel]);
	return leave(rc);
}

int32_t ni568x_SetAttributeViInt32(intptr_t vi, const char *list, int32_t id, int32_t value)
{
	return set_value(vi, list, id, 'i', value);
}

int32_t ni568x_SetAttributeViReal64(intptr_t vi, const char *list, int32_t id, double value)
{
	return set_value(vi, list, id, 'd', value);
}

int32_t ni568x_SetAttributeViBoolean(intptr_t vi, const char *list, int32_t id, uint16_t value)
{
	return set_value(vi, list, id, 'b', value);
}
